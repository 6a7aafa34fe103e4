/*
 * Business-layer wrapper for teams that forwards listing requests, either all teams or only those
 * of one club, to a single EquipeDAO created with the object.
 */
namespace ControleCampeonato.BLL
{
    using System.Collections.Generic;
    using ControleCampeonato.DAO;
    using ControleCampeonato.Entidades;
    using ControleCampeonato.Interfaces;

    public partial class EquipeBLL : ICrude<Equipe>
    {
        /// <summary>
        /// Created once in the constructor and reused by both queries for this instance's lifetime.
        /// </summary>
        private EquipeDAO acessoDados;

        public EquipeBLL()
        {
            this.acessoDados = new EquipeDAO();
        }

        public List<Equipe> SelecionarTudo()
        {
            return this.acessoDados.SelecionarTudo();
        }

        public List<Equipe> SelecionarPorClube(int clubeid)
        {
            return this.acessoDados.SelecionarPorClube(clubeid);
        }
    }
}
