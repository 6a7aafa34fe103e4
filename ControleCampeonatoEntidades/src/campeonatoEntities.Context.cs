/*
 * Gives Entity Framework access to the championship data: clubs, teams, players, championships,
 * matches and match activities. Each of the six entity-set properties creates its ObjectSet on
 * first read and keeps it for the life of this context instance. Each Add method registers a new
 * object under the same entity-set name, so it is inserted on a later SaveChanges. All three
 * constructors turn on lazy loading.
 */
namespace ControleCampeonato.Entidades
{
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.EntityClient;
    
    /// <summary>
    /// Every constructor passes "campeonatoEntities" as the default container name, so the short
    /// entity-set names used below resolve against that container.
    /// </summary>
    public class campeonatoEntities : ObjectContext
    {
        /// <summary>
        /// These caches stay null until their property is first read.
        /// </summary>
        private ObjectSet<AtividadesdaPartida> _atividadesdapartida;
        private ObjectSet<Campeonato> _campeonato;
        private ObjectSet<Clube> _clube;
        private ObjectSet<Equipe> _equipe;
        private ObjectSet<Jogador> _jogador;
        private ObjectSet<Partida> _partida;
    
        /// <summary>
        /// The "name=" form makes Entity Framework look up a connection string called
        /// campeonatoEntities in the application configuration.
        /// </summary>
        public campeonatoEntities()
            : base("name=campeonatoEntities", "campeonatoEntities")
        {
            // With lazy loading on, navigation properties query the database when first accessed,
            // so the context must still be undisposed at that point.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        public campeonatoEntities(string connectionString)
            : base(connectionString, "campeonatoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public campeonatoEntities(EntityConnection connection)
            : base(connection, "campeonatoEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        public ObjectSet<AtividadesdaPartida> atividadesdapartida
        {
            get
            {
                // The first read creates the set; later reads return that same instance.
                if ((_atividadesdapartida == null))
                {
                    _atividadesdapartida = base.CreateObjectSet<AtividadesdaPartida>("atividadesdapartida");
                }
                return _atividadesdapartida;
            }
        }
    
        public ObjectSet<Campeonato> campeonato
        {
            get
            {
                if ((_campeonato == null))
                {
                    _campeonato = base.CreateObjectSet<Campeonato>("campeonato");
                }
                return _campeonato;
            }
        }
    
        public ObjectSet<Clube> clube
        {
            get
            {
                if ((_clube == null))
                {
                    _clube = base.CreateObjectSet<Clube>("clube");
                }
                return _clube;
            }
        }
    
        public ObjectSet<Equipe> equipe
        {
            get
            {
                if ((_equipe == null))
                {
                    _equipe = base.CreateObjectSet<Equipe>("equipe");
                }
                return _equipe;
            }
        }
    
        public ObjectSet<Jogador> jogador
        {
            get
            {
                if ((_jogador == null))
                {
                    _jogador = base.CreateObjectSet<Jogador>("jogador");
                }
                return _jogador;
            }
        }
    
        public ObjectSet<Partida> partida
        {
            get
            {
                if ((_partida == null))
                {
                    _partida = base.CreateObjectSet<Partida>("partida");
                }
                return _partida;
            }
        }
    
        /// <summary>
        /// AddObject puts the object in the Added state; the database insert happens only when
        /// SaveChanges runs on this context.
        /// </summary>
        public void AddToatividadesdapartida(AtividadesdaPartida atividadesdaPartida)
        {
            base.AddObject("atividadesdapartida", atividadesdaPartida);
        }
    
        public void AddTocampeonato(Campeonato campeonato)
        {
            base.AddObject("campeonato", campeonato);
        }
    
        public void AddToclube(Clube clube)
        {
            base.AddObject("clube", clube);
        }
    
        public void AddToequipe(Equipe equipe)
        {
            base.AddObject("equipe", equipe);
        }
    
        public void AddTojogador(Jogador jogador)
        {
            base.AddObject("jogador", jogador);
        }
    
        public void AddTopartida(Partida partida)
        {
            base.AddObject("partida", partida);
        }
    }
}
