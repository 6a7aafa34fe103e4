// Stand-in for SQL Server, not SQL Server: it listens where "Data Source=." goes (127.0.0.1:1433),
// speaks enough TDS for Mono's SqlClient, and hands the SQL to SQLite, in memory, after loading the
// T-SQL script given as its argument. It takes every login without checking it and serves only the
// SQL that the back end's jobs send: plain batches, sp_executesql, the script's procedures called
// by name, and begin, commit and rollback requests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.Data.Sqlite;

static class Program
{
    // Every session opens its own connection to this one shared in-memory database.
    const string Banco = "Data Source=Campeonato;Mode=Memory;Cache=Shared";
    static readonly Dictionary<string, string> Procedimentos = new(StringComparer.OrdinalIgnoreCase);
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static long transacoes;

    static void Main(string[] args)
    {
        var mestre = new SqliteConnection(Banco);
        mestre.Open();
        foreach (string lote in Regex.Split(File.ReadAllText(args[0]), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
        {
            // Only a procedure whose body sits between AS BEGIN and a final END is kept, and only
            // as that body text: its parameter list and defaults are dropped, so a call must pass
            // every parameter under the name the body uses, whereas SQL Server fills omitted
            // parameters from their declared defaults.
            Match proc = Regex.Match(lote, @"CREATE\s+PROCEDURE\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?.*?\bAS\s+BEGIN\b(.*)\bEND\b", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (proc.Success)
                Procedimentos[proc.Groups[1].Value] = proc.Groups[2].Value;
            else
                foreach (string instrucao in Dividir(lote).Select(Traduzir))
                    new SqliteCommand(instrucao, mestre).ExecuteNonQuery();
        }
        var ouvinte = new TcpListener(IPAddress.Loopback, 1433);
        ouvinte.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433");
        while (true)
        {
            TcpClient cliente = ouvinte.AcceptTcpClient();
            new Thread(() => Sessao(cliente)) { IsBackground = true }.Start();
        }
    }

    // One T-SQL statement as LINQ to SQL, Entity Framework and the script write it, made into
    // SQLite's dialect.
    static string Traduzir(string sql)
    {
        sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bINSERT\s+(?!INTO\b)", "INSERT INTO ", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)|SCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"@@ROWCOUNT", "changes()", RegexOptions.IgnoreCase);
        // An identity column becomes SQLite's row id; a composite key beside it stays unique.
        sql = Regex.Replace(sql, @"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s+NOT\s+NULL(\s+PRIMARY\s+KEY)?", "INTEGER PRIMARY KEY", RegexOptions.IgnoreCase);
        if (sql.Contains("INTEGER PRIMARY KEY"))
            sql = Regex.Replace(sql, @",\s*PRIMARY\s+KEY\s*\(", ", UNIQUE (", RegexOptions.IgnoreCase);
        // TOP (n) becomes LIMIT n at the statement's end.
        Match top = Regex.Match(sql, @"^(\s*SELECT\s+)TOP\s*\(\s*(\d+)\s*\)", RegexOptions.IgnoreCase);
        if (top.Success)
            sql = top.Groups[1].Value + sql.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
        return sql;
    }

    // Splits at semicolons and where a statement starts a line outside parentheses and quotes, as
    // T-SQL allows two statements with nothing between them.
    static List<string> Dividir(string sql)
    {
        var instrucoes = new List<string>();
        int nivel = 0, inicio = 0;
        bool aspas = false;
        for (int i = 0; i < sql.Length; i++)
        {
            char c = sql[i];
            if (c == '\'') aspas = !aspas;
            if (aspas) continue;
            if (c == '(') nivel++;
            if (c == ')') nivel--;
            bool novaLinha = nivel == 0 && (c == '\n') && Regex.IsMatch(sql.Substring(i + 1), @"^\s*(SELECT|INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase);
            if ((c == ';' && nivel == 0) || novaLinha)
            {
                instrucoes.Add(sql.Substring(inicio, i - inicio));
                inicio = i + 1;
            }
        }
        instrucoes.Add(sql.Substring(inicio));
        return instrucoes.Where(s => s.Trim().Length > 0).ToList();
    }

    static void Sessao(TcpClient cliente)
    {
        using (cliente)
        using (var banco = new SqliteConnection(Banco))
        {
            banco.Open();
            NetworkStream rede = cliente.GetStream();
            int tamanhoPacote = 4096;
            try
            {
                while (true)
                {
                    byte tipo = Ler(rede, out byte[] mensagem);
                    var r = new BinaryReader(new MemoryStream(mensagem), Encoding.Unicode);
                    var w = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                    if (tipo == 0x12)
                        w.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 15, 0, 0, 0, 0, 0, 2 });
                    else if (tipo == 0x10)
                    {
                        tamanhoPacote = BitConverter.ToInt32(mensagem, 8);
                        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
                        string programa = "SQL Server stand-in";
                        w.Write((byte)0xAD); w.Write((ushort)(10 + 2 * programa.Length)); w.Write((byte)1);
                        w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarchar(w, programa); w.Write(new byte[] { 15, 0, 0, 0 });
                        Done(w, 0xFD, 0, 0, 0);
                    }
                    else
                    {
                        r.BaseStream.Position = r.ReadInt32(); // ALL_HEADERS
                        if (tipo == 0x01)
                            Executar(banco, w, Encoding.Unicode.GetString(r.ReadBytes(mensagem.Length)), new List<(string, object)>(), false);
                        else if (tipo == 0x03)
                            Rpc(banco, r, w);
                        else
                            Transacao(banco, r, w);
                    }
                    Enviar(rede, ((MemoryStream)w.BaseStream).ToArray(), tamanhoPacote);
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e.Message); }
        }
    }

    static byte Ler(Stream rede, out byte[] mensagem)
    {
        var corpo = new MemoryStream();
        byte[] cabecalho = new byte[8];
        do
        {
            rede.ReadExactly(cabecalho);
            byte[] dados = new byte[(cabecalho[2] << 8 | cabecalho[3]) - 8];
            rede.ReadExactly(dados);
            corpo.Write(dados);
        } while ((cabecalho[1] & 1) == 0);
        mensagem = corpo.ToArray();
        return cabecalho[0];
    }

    static void Enviar(Stream rede, byte[] resposta, int tamanhoPacote)
    {
        int parte = tamanhoPacote - 8, numero = 1;
        for (int i = 0; i == 0 || i < resposta.Length; i += parte)
        {
            int n = Math.Min(parte, resposta.Length - i);
            bool ultimo = i + n >= resposta.Length;
            rede.Write(new byte[] { 4, (byte)(ultimo ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)numero++, 0 });
            rede.Write(resposta, i, n);
        }
    }

    static void Rpc(SqliteConnection banco, BinaryReader r, BinaryWriter w)
    {
        ushort tamanho = r.ReadUInt16();
        // A call by procedure number maps only number 10 to sp_executesql; any other number
        // becomes '?' and is answered as a missing procedure, whereas SQL Server also runs its
        // other numbered system procedures.
        string nome = tamanho == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : new string(r.ReadChars(tamanho));
        r.ReadUInt16(); // option flags
        var parametros = new List<(string, object)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            string parametro = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte(); // status
            parametros.Add((parametro, Valor(r)));
        }
        if (nome == "sp_executesql")
            Executar(banco, w, (string)parametros[0].Item2, parametros.Skip(2).ToList(), true);
        else if (Procedimentos.TryGetValue(nome, out string corpo))
            Executar(banco, w, corpo, parametros, true);
        else
            Falhar(w, $"Could not find stored procedure '{nome}'.", 0xFE);
    }

    // A parameter's TYPE_INFO and value, as a value that SQLite takes.
    static object Valor(BinaryReader r)
    {
        // Only integer, date, datetime2 and varchar or nvarchar parameters are read; any other
        // type throws before a reply is written, which ends the session, where SQL Server would
        // accept it.
        byte tipo = r.ReadByte();
        switch (tipo)
        {
            case 0x26: // INTN
            {
                r.ReadByte();
                int n = r.ReadByte();
                return n == 0 ? null : n == 1 ? r.ReadByte() : n == 2 ? r.ReadInt16() : n == 4 ? r.ReadInt32() : r.ReadInt64();
            }
            case 0x28: case 0x2A: // DATEN, DATETIME2N: time of day in 10^-scale s, then 3 bytes of days
            {
                int escala = tipo == 0x2A ? r.ReadByte() : 7, n = r.ReadByte();
                if (n == 0) return null;
                byte[] v = r.ReadBytes(n);
                long hora = 0;
                for (int i = n - 4; i >= 0; i--) hora = hora << 8 | v[i];
                return new DateTime(1, 1, 1).AddDays(v[n - 3] | v[n - 2] << 8 | v[n - 1] << 16).AddTicks(hora * (long)Math.Pow(10, 7 - escala));
            }
            case 0xE7: case 0xA7: // NVARCHAR, BIGVARCHAR
            {
                r.ReadUInt16();
                r.ReadBytes(5);
                ushort n = r.ReadUInt16();
                if (n == 0xFFFF) return null;
                byte[] texto = r.ReadBytes(n);
                return tipo == 0xE7 ? Encoding.Unicode.GetString(texto) : Encoding.Latin1.GetString(texto);
            }
            default:
                throw new NotSupportedException($"TDS type 0x{tipo:X2}");
        }
    }

    static void Transacao(SqliteConnection banco, BinaryReader r, BinaryWriter w)
    {
        ushort pedido = r.ReadUInt16();
        byte envchange = pedido == 5 ? (byte)8 : pedido == 7 ? (byte)9 : (byte)10;
        new SqliteCommand(pedido == 5 ? "BEGIN" : pedido == 7 ? "COMMIT" : "ROLLBACK", banco).ExecuteNonQuery();
        byte[] descritor = BitConverter.GetBytes(pedido == 5 ? Interlocked.Increment(ref transacoes) : 0);
        w.Write((byte)0xE3); w.Write((ushort)11); w.Write(envchange);
        if (pedido == 5) { w.Write((byte)8); w.Write(descritor); w.Write((byte)0); }
        else { w.Write((byte)0); w.Write((byte)8); w.Write(descritor); }
        Done(w, 0xFD, 0, 0, 0);
    }

    // Runs each statement; a result set goes back typed as the script declares its columns.
    static void Executar(SqliteConnection banco, BinaryWriter w, string sql, List<(string, object)> parametros, bool rpc)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        try
        {
            foreach (string instrucao in Dividir(sql).Select(Traduzir))
            {
                using var comando = new SqliteCommand(instrucao, banco);
                foreach ((string nome, object valor) in parametros)
                    if (Regex.IsMatch(instrucao, Regex.Escape(nome) + @"\b"))
                        comando.Parameters.AddWithValue(nome, valor ?? DBNull.Value);
                using SqliteDataReader leitor = comando.ExecuteReader();
                if (leitor.FieldCount == 0)
                {
                    Done(w, done, 0x11, 0, Math.Max(leitor.RecordsAffected, 0));
                    continue;
                }
                char[] tipos = Enumerable.Range(0, leitor.FieldCount).Select(i => Tipo(leitor, i)).ToArray();
                w.Write((byte)0x81); w.Write((ushort)tipos.Length);
                for (int i = 0; i < tipos.Length; i++)
                {
                    w.Write(0); w.Write((ushort)0x09);
                    TipoInfo(w, tipos[i]);
                    BVarchar(w, leitor.GetName(i));
                }
                int linhas = 0;
                while (leitor.Read())
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < tipos.Length; i++)
                        Escrever(w, tipos[i], leitor.IsDBNull(i) ? null : leitor.GetValue(i));
                    linhas++;
                }
                Done(w, done, 0x11, 0xC1, linhas);
            }
            if (rpc) { w.Write((byte)0x79); w.Write(0); }
            Done(w, rpc ? (byte)0xFE : (byte)0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            Falhar(w, e.Message, rpc ? (byte)0xFE : (byte)0xFD);
        }
    }

    static char Tipo(SqliteDataReader leitor, int i)
    {
        string tipo = leitor.GetDataTypeName(i).ToLowerInvariant();
        // Columns are typed from SQLite's declared type name alone: anything not matched here,
        // such as a decimal or bit column, goes back as nvarchar text, unlike SQL Server.
        if (tipo.Contains("char") || tipo.Contains("text")) return 's';
        if (tipo.Contains("datetime")) return 't';
        if (tipo.Contains("date")) return 'd';
        if (tipo.Contains("tinyint")) return 'b';
        if (tipo.Contains("int")) return 'i';
        return 's';
    }

    static void TipoInfo(BinaryWriter w, char tipo)
    {
        switch (tipo)
        {
            case 'i': w.Write((byte)0x26); w.Write((byte)4); break;
            case 'b': w.Write((byte)0x26); w.Write((byte)1); break;
            case 'd': w.Write((byte)0x28); break;
            case 't': w.Write((byte)0x6F); w.Write((byte)8); break;
            default: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
        }
    }

    static void Escrever(BinaryWriter w, char tipo, object valor)
    {
        if (valor == null)
        {
            if (tipo == 's') w.Write((ushort)0xFFFF); else w.Write((byte)0);
            return;
        }
        switch (tipo)
        {
            case 'i': w.Write((byte)4); w.Write(Convert.ToInt32(valor)); break;
            case 'b': w.Write((byte)1); w.Write(Convert.ToByte(valor)); break;
            case 'd':
            case 't':
            {
                DateTime data = DateTime.Parse(Convert.ToString(valor, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                if (tipo == 'd')
                {
                    int dias = (int)(data.Date - new DateTime(1, 1, 1)).TotalDays;
                    w.Write((byte)3); w.Write((byte)dias); w.Write((byte)(dias >> 8)); w.Write((byte)(dias >> 16));
                }
                else
                {
                    w.Write((byte)8); w.Write((int)(data.Date - new DateTime(1900, 1, 1)).TotalDays);
                    w.Write((uint)(data.TimeOfDay.TotalMilliseconds * 3 / 10));
                }
                break;
            }
            default:
            {
                byte[] texto = Encoding.Unicode.GetBytes(Convert.ToString(valor, CultureInfo.InvariantCulture));
                w.Write((ushort)texto.Length); w.Write(texto);
                break;
            }
        }
    }

    static void Falhar(BinaryWriter w, string mensagem, byte done)
    {
        string servidor = "127.0.0.1";
        w.Write((byte)0xAA); w.Write((ushort)(14 + 2 * (mensagem.Length + servidor.Length)));
        // Every failure is reported as error number 50000 with state 1 and severity 16, whatever
        // went wrong, whereas SQL Server sends the number and severity of the actual error.
        w.Write(50000); w.Write((byte)1); w.Write((byte)16);
        w.Write((ushort)mensagem.Length); w.Write(Encoding.Unicode.GetBytes(mensagem));
        BVarchar(w, servidor); BVarchar(w, ""); w.Write(1);
        Done(w, done, 0x02, 0, 0);
    }

    static void BVarchar(BinaryWriter w, string texto)
    {
        w.Write((byte)texto.Length);
        w.Write(Encoding.Unicode.GetBytes(texto));
    }

    static void Done(BinaryWriter w, byte token, ushort estado, ushort comando, long linhas)
    {
        w.Write(token); w.Write(estado); w.Write(comando); w.Write(linhas);
    }
}
