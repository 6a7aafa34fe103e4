/*
 * Reads and writes players through four data access styles that share only the connection string
 * taken from application settings. Listing streams rows with a SqlDataReader, and lookup by id
 * fills a DataTable through a SqlDataAdapter. Insertion goes through the data context and returns
 * the key left on the entity after submit. Update and delete send parameterized SQL text. Every
 * method opens and closes its own connection, so calls can happen in any order.
 */
using ControleCampeonato.Entidades;
using ControleCampeonato.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace ControleCampeonato.DAO
{
    public class JogadorDAO : ICrude<Jogador>
    {
        /// <summary>
        /// Static, so the setting is read once when the class is first used and later changes to it
        /// are not seen by this type.
        /// </summary>
        static string conexao = Properties.Settings.Default.CampeonatoConnectionString;

        public List<Jogador> SelecionarTudo()
        {
            SqlConnection connection = new SqlConnection(conexao);

            try
            {
                connection.Open();
                string query = "select id, nome, datanascimento from jogador";
                SqlCommand command = new SqlCommand(query, connection);
                SqlDataReader leitor = command.ExecuteReader();
                List<Jogador> listaJogadores = new List<Jogador>();
                while (leitor.Read()) {
                    Jogador novoJogador = new Jogador();
                    novoJogador.Id = leitor.GetInt32(0);
                    novoJogador.Nome = leitor.GetString(1);
                    // The typed getters throw SqlNullValueException when a column holds NULL, so a
                    // player with no name or birth date stops the whole listing.
                    novoJogador.DataNascimento = leitor.GetDateTime(2);

                    listaJogadores.Add(novoJogador);
                }
                return listaJogadores;
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                // Runs whether the loop returns or throws, and closing the connection also ends
                // the open reader.
                connection.Close();
            }
            
        }

        public Jogador Selecionar(int id)
        {

            SqlConnection connection = new SqlConnection(conexao);

            try
            {
                connection.Open();
                string query = "select id, nome, datanascimento from jogador where id = @id";

                // The parameter is typed explicitly as SqlDbType.Int rather than inferred from the
                // value.
                SqlParameter idParam = new SqlParameter("@id", SqlDbType.Int, 11);
                idParam.Value = id;

                SqlDataAdapter adapter = new SqlDataAdapter(query, connection);
                adapter.SelectCommand.Parameters.Add(idParam);
                DataTable table = new DataTable();
                // Fill runs the select on the connection that is already open and loads every
                // matching row into the table.
                adapter.Fill(table);

                Jogador novoJogador = new Jogador();
                // With no matching row the loop never runs, so the result has Id 0, Nome null and
                // DataNascimento at DateTime.MinValue rather than being null.
                foreach (DataRow item in table.Rows) {
                    novoJogador.Id = (int) item["id"];
                    // ToString turns a DBNull name into an empty string, while the id and date
                    // casts throw InvalidCastException on DBNull.
                    novoJogador.Nome = item["nome"].ToString();
                    novoJogador.DataNascimento = (DateTime)item["datanascimento"];
                }              

                return novoJogador;
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                connection.Close();
            }

        }

        public int Incluir(Jogador entidade)
        {
            ModeloDataContext modelo = new ModeloDataContext();

            modelo.Jogadors.InsertOnSubmit(entidade);
            // SubmitChanges sends the pending insert; the next line reads Id from the same object,
            // relying on the context to have written the generated key back into it.
            modelo.SubmitChanges();

            return entidade.Id;
        }
        
        public void Excluir(int id)
        {
            using (SqlConnection connection = new SqlConnection(conexao))
            {
                connection.Open();
                SqlCommand command = new SqlCommand("delete from jogador where id = @id", connection);
                command.Parameters.AddWithValue("@id", id);
                command.ExecuteNonQuery();
            }
        }

        public void Alterar(Jogador entidade)
        {
            using (SqlConnection connection = new SqlConnection(conexao))
            {
                connection.Open();
                SqlCommand command = new SqlCommand("update jogador set nome = @nome, datanascimento = @datanascimento where id = @id", connection);
                command.Parameters.AddWithValue("@nome", entidade.Nome);
                // The value is cast to object so ?? can swap a null birth date for DBNull.Value,
                // and the Date type sends only the date part, dropping any time of day.
                command.Parameters.Add("@datanascimento", SqlDbType.Date).Value = (object)entidade.DataNascimento ?? DBNull.Value;
                command.Parameters.AddWithValue("@id", entidade.Id);
                // A missing id updates zero rows without raising an error.
                command.ExecuteNonQuery();
            }
        }
    }
}
