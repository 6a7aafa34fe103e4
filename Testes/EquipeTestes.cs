/*
 * Tests EquipeBLL, where every team needs a club and a championship. xUnit builds a new instance
 * per test, so the constructor inserts a fresh championship for each test through
 * ModeloDataContext. Each test then adds its own clubs through ClubeBLL before creating teams with
 * NovaEquipe, so no test depends on rows from another.
 */
using System.Linq;
using ControleCampeonato.BLL;
using ControleCampeonato.DAO;
using ControleCampeonato.Entidades;
using Xunit;

namespace ControleCampeonato.Testes
{
    public class EquipeTestes
    {
        private readonly EquipeBLL bll = new EquipeBLL();
        private readonly int campeonatoId;

        public EquipeTestes()
        {
            ModeloDataContext modelo = new ModeloDataContext();
            Campeonato campeonato = new Campeonato { Nome = "Campeonato das equipes" };
            modelo.Campeonatos.InsertOnSubmit(campeonato);
            modelo.SubmitChanges();
            // The Id is read after SubmitChanges has stored the championship; every team made by
            // NovaEquipe in this test points at it.
            campeonatoId = campeonato.Id;
        }

        private int NovaEquipe(int clubeId, string participante)
        {
            // Returns the Id from Incluir, tying the team to the given club and to this test's
            // championship.
            return bll.Incluir(new Equipe { ClubeId = clubeId, CampeonatoId = campeonatoId, Participante = participante });
        }

        [Fact]
        public void SelecionarTudoESelecionarPorClubeListamAsEquipes()
        {
            int clube = new ClubeBLL().Incluir(new Clube { Nome = "Com equipe" });
            int outroClube = new ClubeBLL().Incluir(new Clube { Nome = "Outro" });
            int equipe = NovaEquipe(clube, "Do clube");
            int outraEquipe = NovaEquipe(outroClube, "Do outro");

            // Comparing sequences demands exactly one team for the fresh club: a second team, or
            // the other club's team leaking into the filter, fails it.
            Assert.Equal(new[] { equipe }, bll.SelecionarPorClube(clube).Select(e => e.Id));
            Assert.Contains(bll.SelecionarTudo(), e => e.Id == outraEquipe && e.Participante == "Do outro");
        }

        [Fact]
        public void IncluirDevolveOIdESelecionarAchaAEquipe()
        {
            int clube = new ClubeBLL().Incluir(new Clube { Nome = "Clube da equipe" });

            int id = NovaEquipe(clube, "Procurada");

            Equipe achada = bll.Selecionar(id);
            Assert.Equal(clube, achada.ClubeId);
            Assert.Equal(campeonatoId, achada.CampeonatoId);
            Assert.Equal("Procurada", achada.Participante);
            // An unknown id gives null here, whereas clubs and players give an object with Id 0.
            Assert.Null(bll.Selecionar(-1));
        }

        [Fact]
        public void AlterarMudaAEquipe()
        {
            int clube = new ClubeBLL().Incluir(new Clube { Nome = "Clube alterado" });
            int id = NovaEquipe(clube, "Antes");

            bll.Alterar(new Equipe { Id = id, ClubeId = clube, CampeonatoId = campeonatoId, Participante = "Depois" });

            // The change is read back through a new EquipeBLL, so it must come from the database
            // and not from anything the first instance holds.
            Assert.Equal("Depois", new EquipeBLL().Selecionar(id).Participante);
        }

        [Fact]
        public void ExcluirApagaAEquipe()
        {
            int clube = new ClubeBLL().Incluir(new Clube { Nome = "Clube apagado" });
            int id = NovaEquipe(clube, "Apagada");

            bll.Excluir(id);

            // After the delete, the same lookup that found the team gives null.
            Assert.Null(bll.Selecionar(id));
        }

        [Fact]
        public void CampeonatoDAOListaOsCampeonatos()
        {
            // The championship this instance's constructor inserted must appear in the full list
            // with its name unchanged.
            Assert.Contains(new CampeonatoDAO().SelecionarTudo(), c => c.Id == campeonatoId && c.Nome == "Campeonato das equipes");
        }
    }
}
