/*
 * Tests the Entity Framework model on its own, with no BLL or DAO. It adds a club and a
 * championship through one campeonatoEntities context, then reads both back by their new Ids
 * through a second context.
 */
using System.Linq;
using ControleCampeonato.Entidades;
using Xunit;

namespace ControleCampeonato.Testes
{
    public class EntidadesTestes
    {
        [Fact]
        public void ContextoEntityFrameworkIncluiELeClubeECampeonato()
        {
            campeonatoEntities contexto = new campeonatoEntities();
            Clube clube = new Clube { Nome = "Clube EF" };
            Campeonato campeonato = new Campeonato { Nome = "Campeonato EF" };
            contexto.AddToclube(clube);
            contexto.AddTocampeonato(campeonato);
            contexto.SaveChanges();

            // A second context makes the names come from the database rather than from the first
            // context's tracked objects; Single throws if no row has that Id.
            campeonatoEntities outro = new campeonatoEntities();
            Assert.Equal("Clube EF", outro.clube.Single(c => c.Id == clube.Id).Nome);
            Assert.Equal("Campeonato EF", outro.campeonato.Single(c => c.Id == campeonato.Id).Nome);
        }
    }
}
