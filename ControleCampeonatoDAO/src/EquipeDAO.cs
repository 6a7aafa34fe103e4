/*
 * Implements ICrude<Equipe> over the Equipes table and adds a filter by club. Each read is
 * materialised with ToList or a single-row call before returning. Each write calls SubmitChanges
 * before returning. No entity or context is kept between calls, so callers always get objects
 * detached from any earlier call.
 */
using ControleCampeonato.Entidades;
using ControleCampeonato.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace ControleCampeonato.DAO
{
    /// <summary>
    /// Data access for teams through LINQ to SQL; each call opens its own data context.
    /// </summary>
    public class EquipeDAO : ICrude<Equipe>
    {
        public List<Equipe> SelecionarTudo()
        {
            ModeloDataContext modelo = new ModeloDataContext();
            return modelo.Equipes.ToList();
        }

        public List<Equipe> SelecionarPorClube(int clubeid)
        {
            ModeloDataContext modelo = new ModeloDataContext();
            return modelo.Equipes.Where(e => e.ClubeId == clubeid).ToList();
        }

        public Equipe Selecionar(int id)
        {
            ModeloDataContext modelo = new ModeloDataContext();
            // SingleOrDefault gives null when no team has this Id, which the tests rely on, and
            // throws if more than one row matches.
            return modelo.Equipes.SingleOrDefault(e => e.Id == id);
        }

        public int Incluir(Equipe entidade)
        {
            ModeloDataContext modelo = new ModeloDataContext();
            modelo.Equipes.InsertOnSubmit(entidade);
            modelo.SubmitChanges();
            // The Id is read after SubmitChanges, so a key the mapping marks as database-generated
            // has already been written back onto the passed entity.
            return entidade.Id;
        }

        public void Excluir(int id)
        {
            ModeloDataContext modelo = new ModeloDataContext();
            // Deleting through a Where query means an unknown id deletes nothing and raises no
            // error, unlike Alterar below.
            modelo.Equipes.DeleteAllOnSubmit(modelo.Equipes.Where(e => e.Id == id));
            modelo.SubmitChanges();
        }

        public void Alterar(Equipe entidade)
        {
            ModeloDataContext modelo = new ModeloDataContext();
            // Single throws when the Id matches no team. Only these three fields are copied, so
            // the stored Id never changes.
            Equipe equipe = modelo.Equipes.Single(e => e.Id == entidade.Id);
            equipe.ClubeId = entidade.ClubeId;
            equipe.CampeonatoId = entidade.CampeonatoId;
            equipe.Participante = entidade.Participante;
            modelo.SubmitChanges();
        }
    }
}
