/*
 * Business-layer entry for clubs: listing all clubs is handed straight to a fresh ClubeDAO, with
 * no filtering or validation.
 */
namespace ControleCampeonato.BLL
{
    using System.Collections.Generic;
    using ControleCampeonato.DAO;
    using ControleCampeonato.Entidades;
    using ControleCampeonato.Interfaces;

    public partial class ClubeBLL : ICrude<Clube>
    {
        public List<Clube> SelecionarTudo()
        {
            ClubeDAO dao = new ClubeDAO();
            return dao.SelecionarTudo();
        }
    }
}
