/*
 * Tests JogadorBLL against the database. NovoJogador inserts a player with a fixed birth date and
 * returns the new Id, and each test checks its own row by that Id.
 */
using System;
using ControleCampeonato.BLL;
using ControleCampeonato.Entidades;
using Xunit;

namespace ControleCampeonato.Testes
{
    public class JogadorTestes
    {
        private readonly JogadorBLL bll = new JogadorBLL();

        private int NovoJogador(string nome)
        {
            return bll.Incluir(new Jogador { Nome = nome, DataNascimento = new DateTime(1990, 5, 17) });
        }

        [Fact]
        public void SelecionarTudoListaIdNomeEDataDeNascimento()
        {
            int id = NovoJogador("Listado");

            // The birth date must come back equal to the DateTime inserted, so it has to
            // round-trip through storage without shifting.
            Assert.Contains(bll.SelecionarTudo(), j => j.Id == id && j.Nome == "Listado" && j.DataNascimento == new DateTime(1990, 5, 17));
        }

        [Fact]
        public void IncluirDevolveOIdNovoDoJogador()
        {
            Jogador jogador = new Jogador { Nome = "Novo", DataNascimento = new DateTime(2001, 2, 3) };

            int id = bll.Incluir(jogador);

            Assert.True(id > 0);
            // Incluir both returns the new Id and writes it onto the object it was given.
            Assert.Equal(id, jogador.Id);
        }

        [Fact]
        public void SelecionarAchaOJogadorEDaUmJogadorVazioAUmDesconhecido()
        {
            int id = NovoJogador("Procurado");

            Jogador achado = bll.Selecionar(id);
            Assert.Equal("Procurado", achado.Nome);
            Assert.Equal(new DateTime(1990, 5, 17), achado.DataNascimento);
            // An unknown id gives a Jogador with Id 0 instead of null.
            Assert.Equal(0, bll.Selecionar(-1).Id);
        }

        [Fact]
        public void AlterarMudaNomeEDataDeNascimento()
        {
            int id = NovoJogador("Antes");

            // Both the name and the birth date must be updated, so Alterar cannot copy only one
            // field.
            bll.Alterar(new Jogador { Id = id, Nome = "Depois", DataNascimento = new DateTime(1985, 12, 1) });

            Jogador alterado = bll.Selecionar(id);
            Assert.Equal("Depois", alterado.Nome);
            Assert.Equal(new DateTime(1985, 12, 1), alterado.DataNascimento);
        }

        [Fact]
        public void ExcluirApagaOJogador()
        {
            int id = NovoJogador("Apagado");

            bll.Excluir(id);

            // After the delete, the lookup gives the same empty Jogador with Id 0 as an id never
            // used.
            Assert.Equal(0, bll.Selecionar(id).Id);
        }
    }
}
