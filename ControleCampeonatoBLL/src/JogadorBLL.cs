/*
 * Business-layer facade for players: each CRUD call is forwarded unchanged to a JogadorDAO created
 * just for that call, so no state survives between calls and no validation is added.
 */
namespace ControleCampeonato.BLL
{
    using System.Collections.Generic;
    using ControleCampeonato.DAO;
    using ControleCampeonato.Entidades;
    using ControleCampeonato.Interfaces;

    public class JogadorBLL : ICrude<Jogador>
    {
        public List<Jogador> SelecionarTudo()
        {
            JogadorDAO dao = new JogadorDAO();
            return dao.SelecionarTudo();
        }

        public Jogador Selecionar(int id)
        {
            JogadorDAO dao = new JogadorDAO();
            return dao.Selecionar(id);
        }

        /// <summary>
        /// Returns whatever int the DAO's Incluir yields, unaltered.
        /// </summary>
        public int Incluir(Jogador entidade)
        {
            JogadorDAO dao = new JogadorDAO();
            return dao.Incluir(entidade);
        }

        /// <summary>
        /// The id is not checked here, so the outcome for an unknown id rests on the DAO.
        /// </summary>
        public void Excluir(int id)
        {
            JogadorDAO dao = new JogadorDAO();
            dao.Excluir(id);
        }

        public void Alterar(Jogador entidade)
        {
            JogadorDAO dao = new JogadorDAO();
            dao.Alterar(entidade);
        }
    }
}
