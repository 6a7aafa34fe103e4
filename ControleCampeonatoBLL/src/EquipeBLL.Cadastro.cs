namespace ControleCampeonato.BLL
{
    using ControleCampeonato.Entidades;

    /// <summary>
    /// The rest of EquipeBLL: find, add, delete and change, through the shared acessoDados.
    /// </summary>
    public partial class EquipeBLL
    {
        public Equipe Selecionar(int id)
        {
            return this.acessoDados.Selecionar(id);
        }

        public int Incluir(Equipe entidade)
        {
            return this.acessoDados.Incluir(entidade);
        }

        public void Excluir(int id)
        {
            this.acessoDados.Excluir(id);
        }

        public void Alterar(Equipe entidade)
        {
            this.acessoDados.Alterar(entidade);
        }
    }
}
