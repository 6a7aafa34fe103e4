/*
 * Inserts two clubs and prints each Id that Incluir returns, then lists every club. It then
 * inserts a player, reads it back by its new Id and lists every player. Last, it counts
 * championships through CampeonatoDAO directly rather than a BLL. Nothing is deleted, so each run
 * adds rows again.
 */
using System;
using ControleCampeonato.BLL;
using ControleCampeonato.DAO;
using ControleCampeonato.Entidades;

namespace ControleCampeonato.Exemplo
{
    /// <summary>
    /// The library's example: adds two clubs and a player through the BLL and prints what comes back.
    /// </summary>
    class Program
    {
        static void Main()
        {
            ClubeBLL clubes = new ClubeBLL();
            Console.WriteLine("Clube incluído, Id " + clubes.Incluir(new Clube { Nome = "Grêmio" }));
            Console.WriteLine("Clube incluído, Id " + clubes.Incluir(new Clube { Nome = "Internacional" }));
            foreach (Clube clube in clubes.SelecionarTudo())
                Console.WriteLine("Clube " + clube.Id + ": " + clube.Nome);

            JogadorBLL jogadores = new JogadorBLL();
            int id = jogadores.Incluir(new Jogador { Nome = "Renato", DataNascimento = new DateTime(1962, 9, 9) });
            Jogador achado = jogadores.Selecionar(id);
            // DataNascimento is nullable, and Value would throw if the player read back had no
            // birth date; here one was set on insert.
            Console.WriteLine("Jogador achado, Id " + achado.Id + ": " + achado.Nome + ", nascido em " + achado.DataNascimento.Value.ToString("dd/MM/yyyy"));
            foreach (Jogador jogador in jogadores.SelecionarTudo())
                Console.WriteLine("Jogador " + jogador.Id + ": " + jogador.Nome);

            Console.WriteLine("Campeonatos: " + new CampeonatoDAO().SelecionarTudo().Count);
        }
    }
}
