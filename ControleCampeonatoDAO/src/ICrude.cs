using System.Collections.Generic;

namespace ControleCampeonato.Interfaces
{
    /// <summary>
    /// The contract shared by every BLL and DAO class: list, find by id, add, delete and change.
    /// </summary>
    public interface ICrude<T>
    {
        List<T> SelecionarTudo();

        T Selecionar(int id);

        int Incluir(T entidade);

        void Excluir(int id);

        void Alterar(T entidade);
    }
}
