/*
 * Lists championships for the ICrude contract by opening a new data context on each call and
 * reading its whole Campeonatos table into a list of entities.
 */
using ControleCampeonato.Entidades;
using ControleCampeonato.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControleCampeonato.DAO
{
    public class CampeonatoDAO : ICrude<Campeonato>
    {
        public List<Campeonato> SelecionarTudo()
        {
            ModeloDataContext modelo = new ModeloDataContext();

            // ToList runs the query at once, so every row is loaded into memory before the method
            // returns and nothing stays tied to the context.
            return modelo.Campeonatos.ToList();
        }

        public Campeonato Selecionar(int id)
        {
            throw new NotImplementedException();
        }

        public int Incluir(Campeonato entidade)
        {
            throw new NotImplementedException();
        }

        public void Excluir(int id)
        {
            throw new NotImplementedException();
        }

        public void Alterar(Campeonato entidade)
        {
            throw new NotImplementedException();
        }
    }
}
