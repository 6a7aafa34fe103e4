/*
 * xUnit tests of ClubeBLL against the live database. Each test inserts its own club with a
 * distinct name and checks it through the Id that Incluir returns. Only the delete test removes a
 * row, so the tests expect a database that accepts repeated inserts and hands out increasing ids.
 */
using ControleCampeonato.BLL;
using ControleCampeonato.DAO;
using ControleCampeonato.Entidades;
using Xunit;

namespace ControleCampeonato.Testes
{
    public class ClubeTestes
    {
        private readonly ClubeBLL bll = new ClubeBLL();

        [Fact]
        public void SelecionarTudoListaOsClubesComoObjetosEComoDataTable()
        {
            int id = bll.Incluir(new Clube { Nome = "Listado" });

            Assert.Contains(bll.SelecionarTudo(), c => c.Id == id && c.Nome == "Listado");
            // The same club must also show up through the DataTable listing, so both read paths
            // have to see the insert.
            Assert.Contains(new ClubeDAO().SelecionarTudoDT(), r => r.Id == id && r.Nome == "Listado");
        }

        [Fact]
        public void IncluirDevolveUmIdNovoACadaClube()
        {
            int primeiro = bll.Incluir(new Clube { Nome = "Primeiro" });
            int segundo = bll.Incluir(new Clube { Nome = "Segundo" });

            Assert.True(primeiro > 0);
            // Ids must grow with each insert, not merely differ.
            Assert.True(segundo > primeiro);
        }

        [Fact]
        public void SelecionarAchaOClubeEDaIdZeroAUmDesconhecido()
        {
            int id = bll.Incluir(new Clube { Nome = "Procurado" });

            Assert.Equal("Procurado", bll.Selecionar(id).Nome);
            // An unknown id gives a Clube whose Id is 0 rather than null, unlike EquipeBLL, whose
            // test expects null.
            Assert.Equal(0, bll.Selecionar(-1).Id);
        }

        [Fact]
        public void AlterarMudaONomeDoClube()
        {
            int id = bll.Incluir(new Clube { Nome = "Antes" });

            bll.Alterar(new Clube { Id = id, Nome = "Depois" });

            Assert.Equal("Depois", bll.Selecionar(id).Nome);
        }

        [Fact]
        public void ExcluirApagaOClube()
        {
            int id = bll.Incluir(new Clube { Nome = "Apagado" });

            bll.Excluir(id);

            Assert.DoesNotContain(bll.SelecionarTudo(), c => c.Id == id);
        }
    }
}
