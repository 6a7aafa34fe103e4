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
        /// Unlike the other DAOs, this connection string is fixed here and points at the local
        /// default instance.
        /// </summary>
        const string conexao = "Data Source=.;Initial Catalog=Campeonato;Integrated Security=True";

        public List<Clube> SelecionarTudo()
        {
            //TableAdapter
            dsCampeonatoTableAdapters.ClubeTableAdapter clubeTA = new dsCampeonatoTableAdapters.ClubeTableAdapter();
            List<Clube> listaClubes = new List<Clube>();
            // The table adapter opens and closes its own connection, so none is managed here.
            foreach (dsCampeonato.ClubeRow item in clubeTA.GetData()) {
                Clube novoClube = new Clube();
                novoClube.Id = item.Id;
                novoClube.Nome = item.Nome;
                listaClubes.Add(novoClube);
            }
            return listaClubes;
        }

        /// <summary>
        /// Hands back the typed DataTable itself, for callers that bind to it directly.
        /// </summary>
        public dsCampeonato.ClubeDataTable SelecionarTudoDT()
        {
            dsCampeonatoTableAdapters.ClubeTableAdapter clubeTA = new dsCampeonatoTableAdapters.ClubeTableAdapter();
            return clubeTA.GetData();
        }

        public Clube Selecionar(int id)
        {
            throw new NotImplementedException();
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
                // The cast requires the procedure's first result column to be an int; a NULL or
                // other type throws InvalidCastException.
                return (int)command.ExecuteScalar(); //retorno o proprio valor do @Id do stored procedure
            }
            catch (Exception e)
            {
                throw;
            }
            finally
            {
                // Runs on both success and failure, so the connection is released even when the
                // procedure fails.
                connection.Close();
            }
            
        }

        public void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        public void Alterar(Clube entidade)
        {
            throw new NotImplementedException();
        }
    }
}
