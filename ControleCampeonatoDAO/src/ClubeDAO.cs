/*
 * Reads and writes clubs in three ways. Listing goes through a typed dataset table adapter, either
 * mapped to Clube objects or returned as the raw typed table. Lookup, update and delete use
 * parameterized SqlCommand text on the constant connection string. Insertion calls a stored
 * procedure and hands back the key it returns. No state is kept between calls, since each method
 * builds and disposes of its own connection or adapter.
 */
using ControleCampeonato.Entidades;
using ControleCampeonato.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ControleCampeonato.DAO
{
    //ClubeTA -> ClubeTableAdapter TableAdapter
    public class ClubeDAO : ICrude<Clube>
    {
        /// <summary>
        /// Only the SqlCommand-based methods use this string; the table adapters below are built
        /// with their default constructor and are never given it.
        /// </summary>
        const string conexao = "Data Source=.;Initial Catalog=Campeonato;Integrated Security=True";

        public List<Clube> SelecionarTudo()
        {
            //TableAdapter
            dsCampeonatoTableAdapters.ClubeTableAdapter clubeTA = new dsCampeonatoTableAdapters.ClubeTableAdapter();
            List<Clube> listaClubes = new List<Clube>();
            // Each typed row is copied into a new Clube with just Id and Nome, so an empty table
            // yields an empty list rather than null.
            foreach (dsCampeonato.ClubeRow item in clubeTA.GetData()) {
                Clube novoClube = new Clube();
                novoClube.Id = item.Id;
                novoClube.Nome = item.Nome;
                listaClubes.Add(novoClube);
            }
            return listaClubes;
        }

        /// <summary>
        /// Returns the typed table itself without mapping, so callers get dataset rows instead of
        /// Clube entities.
        /// </summary>
        public dsCampeonato.ClubeDataTable SelecionarTudoDT()
        {
            dsCampeonatoTableAdapters.ClubeTableAdapter clubeTA = new dsCampeonatoTableAdapters.ClubeTableAdapter();
            return clubeTA.GetData();
        }

        public Clube Selecionar(int id)
        {
            using (SqlConnection connection = new SqlConnection(conexao))
            {
                connection.Open();
                SqlCommand command = new SqlCommand("select id, nome from clube where id = @id", connection);
                command.Parameters.AddWithValue("@id", id);
                SqlDataReader leitor = command.ExecuteReader();
                // When no row matches, an empty club is returned rather than null, with Id left at 0.
                Clube clube = new Clube();
                // Because this loops rather than reading once, the last row's values would remain
                // if several rows ever matched the id.
                while (leitor.Read())
                {
                    clube.Id = leitor.GetInt32(0);
                    clube.Nome = leitor.GetString(1);
                }
                return clube;
            }
        }

        public int Incluir(Clube entidade)
        {
            SqlConnection connection = new SqlConnection(conexao);

            try
            {
                connection.Open();
                string query = "InserirClube";               
                SqlCommand command = new SqlCommand(query, connection);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.Add(new SqlParameter("@Nome", entidade.Nome));
                // ExecuteScalar yields the first column of the first row, and the unboxing cast
                // needs that cell to be an int; a null result throws NullReferenceException and
                // another numeric type throws InvalidCastException.
                return (int)command.ExecuteScalar(); //retorno o proprio valor do @Id do stored procedure
            }
            catch (Exception e)
            {
                // A bare throw rethrows with the original stack trace, and the finally block still
                // closes the connection on both the success and the failure path.
                throw;
            }
            finally
            {
                connection.Close();
            }
            
        }

        public void Excluir(int id)
        {
            using (SqlConnection connection = new SqlConnection(conexao))
            {
                connection.Open();
                SqlCommand command = new SqlCommand("delete from clube where id = @id", connection);
                command.Parameters.AddWithValue("@id", id);
                // An id with no matching row affects zero rows and raises no error, so callers
                // cannot tell from this method whether anything was removed.
                command.ExecuteNonQuery();
            }
        }

        public void Alterar(Clube entidade)
        {
            using (SqlConnection connection = new SqlConnection(conexao))
            {
                connection.Open();
                SqlCommand command = new SqlCommand("update clube set nome = @nome where id = @id", connection);
                command.Parameters.AddWithValue("@nome", entidade.Nome);
                command.Parameters.AddWithValue("@id", entidade.Id);
                // Only the name is written, keyed by Id; an entity whose Id matches no row, such
                // as the empty club Selecionar returns on a miss with Id 0, updates nothing
                // without any error.
                command.ExecuteNonQuery();
            }
        }
    }
}
