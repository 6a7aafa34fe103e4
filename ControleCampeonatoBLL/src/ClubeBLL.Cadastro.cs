namespace ControleCampeonato.BLL
{
    using ControleCampeonato.DAO;
    using ControleCampeonato.Entidades;

    /// <summary>
    /// The rest of ClubeBLL: find, add, delete and change, each through its own ClubeDAO.
    /// </summary>
    public partial class ClubeBLL
    {
        public Clube Selecionar(int id)
        {
            ClubeDAO dao = new ClubeDAO();
            return dao.Selecionar(id);
        }

        public int Incluir(Clube entidade)
        {
            ClubeDAO dao = new ClubeDAO();
            return dao.Incluir(entidade);
        }

        public void Excluir(int id)
        {
            ClubeDAO dao = new ClubeDAO();
            dao.Excluir(id);
        }

        public void Alterar(Clube entidade)
        {
            ClubeDAO dao = new ClubeDAO();
            dao.Alterar(entidade);
        }
    }
}
