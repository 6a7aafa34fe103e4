using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;

namespace ControleCampeonato.Entidades {
	[System.Data.Linq.Mapping.DatabaseAttribute(Name="Campeonato")]
	public partial class ModeloDataContext : System.Data.Linq.DataContext {
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
		#region Definições de Métodos de Extensibilidade
    partial void OnCreated();
    #endregion
		
		public ModeloDataContext() : 
				base(global::ControleCampeonato.Entidades.Properties.Settings.Default.CampeonatoConnectionString, mappingSource) {
			OnCreated();
		}
		
		public ModeloDataContext(string connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public ModeloDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public ModeloDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public ModeloDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
			OnCreated();
		}
		
		public System.Data.Linq.Table<AtividadesdaPartida> AtividadesdaPartidas {
			get {
				return this.GetTable<AtividadesdaPartida>();
			}
		}
		
		public System.Data.Linq.Table<Partida> Partidas {
			get {
				return this.GetTable<Partida>();
			}
		}
		
		public System.Data.Linq.Table<Campeonato> Campeonatos {
			get {
				return this.GetTable<Campeonato>();
			}
		}
		
		public System.Data.Linq.Table<Clube> Clubes {
			get {
				return this.GetTable<Clube>();
			}
		}
		
		public System.Data.Linq.Table<Equipe> Equipes {
			get {
				return this.GetTable<Equipe>();
			}
		}
		
		public System.Data.Linq.Table<Jogador> Jogadors {
			get {
				return this.GetTable<Jogador>();
			}
		}
		
		public System.Data.Linq.Table<JogadoresEquipe> JogadoresEquipes {
			get {
				return this.GetTable<JogadoresEquipe>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InserirClube")]
		public System.Data.Linq.ISingleResult<InserirClubeResult> InserirClube([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Nome", DbType="VarChar(100)")] string nome) {
			System.Reflection.MethodInfo methodInfo = ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod()));
			System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(methodInfo)), nome);
			return ((System.Data.Linq.ISingleResult<InserirClubeResult>)(result.ReturnValue));
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AtividadesdaPartida")]
	public partial class AtividadesdaPartida : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private int _PartidaId;
		
		private int _CampeonatoId;
		
		private byte _TipoAtividade;
		
		private int _JogadorId;
		
		private EntityRef<Partida> _Partida;
		
		private EntityRef<Jogador> _Jogador;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;
		
		#region Definições de Métodos de Extensibilidade
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnPartidaIdChanging(int value);
    partial void OnPartidaIdChanged();
    partial void OnCampeonatoIdChanging(int value);
    partial void OnCampeonatoIdChanged();
    partial void OnTipoAtividadeChanging(byte value);
    partial void OnTipoAtividadeChanged();
    partial void OnJogadorIdChanging(int value);
    partial void OnJogadorIdChanged();
    #endregion

		public AtividadesdaPartida() {
			this._Partida = default(EntityRef<Partida>);
			this._Jogador = default(EntityRef<Jogador>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartidaId", DbType="Int NOT NULL")]
		public int PartidaId {
			get {
				return this._PartidaId;
			}
			set {
				if ((this._PartidaId != value)) {
					if (this._Partida.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPartidaIdChanging(value);
					this.SendPropertyChanging();
					this._PartidaId = value;
					this.SendPropertyChanged("PartidaId");
					this.OnPartidaIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampeonatoId", DbType="Int NOT NULL")]
		public int CampeonatoId {
			get {
				return this._CampeonatoId;
			}
			set {
				if ((this._CampeonatoId != value)) {
					if (this._Partida.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCampeonatoIdChanging(value);
					this.SendPropertyChanging();
					this._CampeonatoId = value;
					this.SendPropertyChanged("CampeonatoId");
					this.OnCampeonatoIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAtividade", DbType="TinyInt NOT NULL")]
		public byte TipoAtividade {
			get {
				return this._TipoAtividade;
			}
			set {
				if ((this._TipoAtividade != value)) {
					this.OnTipoAtividadeChanging(value);
					this.SendPropertyChanging();
					this._TipoAtividade = value;
					this.SendPropertyChanged("TipoAtividade");
					this.OnTipoAtividadeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JogadorId", DbType="Int NOT NULL")]
		public int JogadorId {
			get {
				return this._JogadorId;
			}
			set {
				if ((this._JogadorId != value)) {
					if (this._Jogador.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJogadorIdChanging(value);
					this.SendPropertyChanging();
					this._JogadorId = value;
					this.SendPropertyChanged("JogadorId");
					this.OnJogadorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Partida_AtividadesdaPartida", Storage="_Partida", ThisKey="PartidaId,CampeonatoId", OtherKey="Id,CampeonatoId", IsForeignKey=true)]
		public Partida Partida {
			get {
				return this._Partida.Entity;
			}
			set {
				Partida previousValue = this._Partida.Entity;
				if (((previousValue != value) 
							|| (this._Partida.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Partida.Entity = null;
						previousValue.AtividadesdaPartidas.Remove(this);
					}
					this._Partida.Entity = value;
					if ((value != null)) {
						value.AtividadesdaPartidas.Add(this);
						this._PartidaId = value.Id;
						this._CampeonatoId = value.CampeonatoId;
					}
					else {
						this._PartidaId = default(int);
						this._CampeonatoId = default(int);
					}
					this.SendPropertyChanged("Partida");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Jogador_AtividadesdaPartida", Storage="_Jogador", ThisKey="JogadorId", OtherKey="Id", IsForeignKey=true)]
		public Jogador Jogador {
			get {
				return this._Jogador.Entity;
			}
			set {
				Jogador previousValue = this._Jogador.Entity;
				if (((previousValue != value) 
							|| (this._Jogador.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Jogador.Entity = null;
						previousValue.AtividadesdaPartidas.Remove(this);
					}
					this._Jogador.Entity = value;
					if ((value != null)) {
						value.AtividadesdaPartidas.Add(this);
						this._JogadorId = value.Id;
					}
					else {
						this._JogadorId = default(int);
					}
					this.SendPropertyChanged("Jogador");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.propertyChanging != null)) {
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.propertyChanged != null)) {
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Partida")]
	public partial class Partida : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private int _CampeonatoId;
		
		private int _EquipedaCasa;
		
		private int _EquipeVisitante;
		
		private System.Nullable<System.DateTime> _Data;
		
		private System.Nullable<int> _EquipeVencedora;
		
		private EntitySet<AtividadesdaPartida> _AtividadesdaPartidas;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;
		
		#region Definições de Métodos de Extensibilidade
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnCampeonatoIdChanging(int value);
    partial void OnCampeonatoIdChanged();
    partial void OnEquipedaCasaChanging(int value);
    partial void OnEquipedaCasaChanged();
    partial void OnEquipeVisitanteChanging(int value);
    partial void OnEquipeVisitanteChanged();
    partial void OnDataChanging(System.Nullable<System.DateTime> value);
    partial void OnDataChanged();
    partial void OnEquipeVencedoraChanging(System.Nullable<int> value);
    partial void OnEquipeVencedoraChanged();
    #endregion

		public Partida() {
			this._AtividadesdaPartidas = new EntitySet<AtividadesdaPartida>(new Action<AtividadesdaPartida>(this.attach_AtividadesdaPartidas), new Action<AtividadesdaPartida>(this.detach_AtividadesdaPartidas));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampeonatoId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CampeonatoId {
			get {
				return this._CampeonatoId;
			}
			set {
				if ((this._CampeonatoId != value)) {
					this.OnCampeonatoIdChanging(value);
					this.SendPropertyChanging();
					this._CampeonatoId = value;
					this.SendPropertyChanged("CampeonatoId");
					this.OnCampeonatoIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipedaCasa", DbType="Int NOT NULL")]
		public int EquipedaCasa {
			get {
				return this._EquipedaCasa;
			}
			set {
				if ((this._EquipedaCasa != value)) {
					this.OnEquipedaCasaChanging(value);
					this.SendPropertyChanging();
					this._EquipedaCasa = value;
					this.SendPropertyChanged("EquipedaCasa");
					this.OnEquipedaCasaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipeVisitante", DbType="Int NOT NULL")]
		public int EquipeVisitante {
			get {
				return this._EquipeVisitante;
			}
			set {
				if ((this._EquipeVisitante != value)) {
					this.OnEquipeVisitanteChanging(value);
					this.SendPropertyChanging();
					this._EquipeVisitante = value;
					this.SendPropertyChanged("EquipeVisitante");
					this.OnEquipeVisitanteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data", DbType="SmallDateTime")]
		public System.Nullable<System.DateTime> Data {
			get {
				return this._Data;
			}
			set {
				if ((this._Data != value)) {
					this.OnDataChanging(value);
					this.SendPropertyChanging();
					this._Data = value;
					this.SendPropertyChanged("Data");
					this.OnDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipeVencedora", DbType="Int")]
		public System.Nullable<int> EquipeVencedora {
			get {
				return this._EquipeVencedora;
			}
			set {
				if ((this._EquipeVencedora != value)) {
					this.OnEquipeVencedoraChanging(value);
					this.SendPropertyChanging();
					this._EquipeVencedora = value;
					this.SendPropertyChanged("EquipeVencedora");
					this.OnEquipeVencedoraChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Partida_AtividadesdaPartida", Storage="_AtividadesdaPartidas", ThisKey="Id,CampeonatoId", OtherKey="PartidaId,CampeonatoId")]
		public EntitySet<AtividadesdaPartida> AtividadesdaPartidas {
			get {
				return this._AtividadesdaPartidas;
			}
			set {
				this._AtividadesdaPartidas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.propertyChanging != null)) {
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.propertyChanged != null)) {
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AtividadesdaPartidas(AtividadesdaPartida entity) {
			this.SendPropertyChanging();
			entity.Partida = this;
		}
		
		private void detach_AtividadesdaPartidas(AtividadesdaPartida entity) {
			this.SendPropertyChanging();
			entity.Partida = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Campeonato")]
	public partial class Campeonato : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private string _Nome;
		
		private System.Nullable<System.DateTime> _Data_Inicio;
		
		private System.Nullable<System.DateTime> _Data_Fim;
		
		private EntitySet<Equipe> _Equipes;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;
		
		#region Definições de Métodos de Extensibilidade
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnNomeChanging(string value);
    partial void OnNomeChanged();
    partial void OnData_InicioChanging(System.Nullable<System.DateTime> value);
    partial void OnData_InicioChanged();
    partial void OnData_FimChanging(System.Nullable<System.DateTime> value);
    partial void OnData_FimChanged();
    #endregion

		public Campeonato() {
			this._Equipes = new EntitySet<Equipe>(new Action<Equipe>(this.attach_Equipes), new Action<Equipe>(this.detach_Equipes));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="VarChar(100)")]
		public string Nome {
			get {
				return this._Nome;
			}
			set {
				if ((this._Nome != value)) {
					this.OnNomeChanging(value);
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
					this.OnNomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Inicio", DbType="Date")]
		public System.Nullable<System.DateTime> Data_Inicio {
			get {
				return this._Data_Inicio;
			}
			set {
				if ((this._Data_Inicio != value)) {
					this.OnData_InicioChanging(value);
					this.SendPropertyChanging();
					this._Data_Inicio = value;
					this.SendPropertyChanged("Data_Inicio");
					this.OnData_InicioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Fim", DbType="Date")]
		public System.Nullable<System.DateTime> Data_Fim {
			get {
				return this._Data_Fim;
			}
			set {
				if ((this._Data_Fim != value)) {
					this.OnData_FimChanging(value);
					this.SendPropertyChanging();
					this._Data_Fim = value;
					this.SendPropertyChanged("Data_Fim");
					this.OnData_FimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Campeonato_Equipe", Storage="_Equipes", ThisKey="Id", OtherKey="CampeonatoId")]
		public EntitySet<Equipe> Equipes {
			get {
				return this._Equipes;
			}
			set {
				this._Equipes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.propertyChanging != null)) {
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.propertyChanged != null)) {
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Equipes(Equipe entity) {
			this.SendPropertyChanging();
			entity.Campeonato = this;
		}
		
		private void detach_Equipes(Equipe entity) {
			this.SendPropertyChanging();
			entity.Campeonato = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Clube")]
	public partial class Clube : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private string _Nome;
		
		private string _teste;
		
		private EntitySet<Equipe> _Equipes;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;
		
		#region Definições de Métodos de Extensibilidade
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnNomeChanging(string value);
    partial void OnNomeChanged();
    partial void OntesteChanging(string value);
    partial void OntesteChanged();
    #endregion

		public Clube() {
			this._Equipes = new EntitySet<Equipe>(new Action<Equipe>(this.attach_Equipes), new Action<Equipe>(this.detach_Equipes));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="VarChar(100)")]
		public string Nome {
			get {
				return this._Nome;
			}
			set {
				if ((this._Nome != value)) {
					this.OnNomeChanging(value);
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
					this.OnNomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teste", DbType="NChar(10)")]
		public string teste {
			get {
				return this._teste;
			}
			set {
				if ((this._teste != value)) {
					this.OntesteChanging(value);
					this.SendPropertyChanging();
					this._teste = value;
					this.SendPropertyChanged("teste");
					this.OntesteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Clube_Equipe", Storage="_Equipes", ThisKey="Id", OtherKey="ClubeId")]
		public EntitySet<Equipe> Equipes {
			get {
				return this._Equipes;
			}
			set {
				this._Equipes.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.propertyChanging != null)) {
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.propertyChanged != null)) {
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_Equipes(Equipe entity) {
			this.SendPropertyChanging();
			entity.Clube = this;
		}
		
		private void detach_Equipes(Equipe entity) {
			this.SendPropertyChanging();
			entity.Clube = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Equipe")]
	public partial class Equipe : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private int _ClubeId;
		
		private int _CampeonatoId;
		
		private string _Participante;
		
		private EntitySet<JogadoresEquipe> _JogadoresEquipes;
		
		private EntityRef<Campeonato> _Campeonato;
		
		private EntityRef<Clube> _Clube;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;
		
		#region Definições de Métodos de Extensibilidade
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnClubeIdChanging(int value);
    partial void OnClubeIdChanged();
    partial void OnCampeonatoIdChanging(int value);
    partial void OnCampeonatoIdChanged();
    partial void OnParticipanteChanging(string value);
    partial void OnParticipanteChanged();
    #endregion

		public Equipe() {
			this._JogadoresEquipes = new EntitySet<JogadoresEquipe>(new Action<JogadoresEquipe>(this.attach_JogadoresEquipes), new Action<JogadoresEquipe>(this.detach_JogadoresEquipes));
			this._Campeonato = default(EntityRef<Campeonato>);
			this._Clube = default(EntityRef<Clube>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClubeId", DbType="Int NOT NULL")]
		public int ClubeId {
			get {
				return this._ClubeId;
			}
			set {
				if ((this._ClubeId != value)) {
					if (this._Clube.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnClubeIdChanging(value);
					this.SendPropertyChanging();
					this._ClubeId = value;
					this.SendPropertyChanged("ClubeId");
					this.OnClubeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CampeonatoId", DbType="Int NOT NULL")]
		public int CampeonatoId {
			get {
				return this._CampeonatoId;
			}
			set {
				if ((this._CampeonatoId != value)) {
					if (this._Campeonato.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCampeonatoIdChanging(value);
					this.SendPropertyChanging();
					this._CampeonatoId = value;
					this.SendPropertyChanged("CampeonatoId");
					this.OnCampeonatoIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Participante", DbType="VarChar(128)")]
		public string Participante {
			get {
				return this._Participante;
			}
			set {
				if ((this._Participante != value)) {
					this.OnParticipanteChanging(value);
					this.SendPropertyChanging();
					this._Participante = value;
					this.SendPropertyChanged("Participante");
					this.OnParticipanteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Equipe_JogadoresEquipe", Storage="_JogadoresEquipes", ThisKey="Id", OtherKey="EquipeId")]
		public EntitySet<JogadoresEquipe> JogadoresEquipes {
			get {
				return this._JogadoresEquipes;
			}
			set {
				this._JogadoresEquipes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Campeonato_Equipe", Storage="_Campeonato", ThisKey="CampeonatoId", OtherKey="Id", IsForeignKey=true)]
		public Campeonato Campeonato {
			get {
				return this._Campeonato.Entity;
			}
			set {
				Campeonato previousValue = this._Campeonato.Entity;
				if (((previousValue != value) 
							|| (this._Campeonato.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Campeonato.Entity = null;
						previousValue.Equipes.Remove(this);
					}
					this._Campeonato.Entity = value;
					if ((value != null)) {
						value.Equipes.Add(this);
						this._CampeonatoId = value.Id;
					}
					else {
						this._CampeonatoId = default(int);
					}
					this.SendPropertyChanged("Campeonato");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Clube_Equipe", Storage="_Clube", ThisKey="ClubeId", OtherKey="Id", IsForeignKey=true)]
		public Clube Clube {
			get {
				return this._Clube.Entity;
			}
			set {
				Clube previousValue = this._Clube.Entity;
				if (((previousValue != value) 
							|| (this._Clube.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Clube.Entity = null;
						previousValue.Equipes.Remove(this);
					}
					this._Clube.Entity = value;
					if ((value != null)) {
						value.Equipes.Add(this);
						this._ClubeId = value.Id;
					}
					else {
						this._ClubeId = default(int);
					}
					this.SendPropertyChanged("Clube");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.propertyChanging != null)) {
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.propertyChanged != null)) {
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_JogadoresEquipes(JogadoresEquipe entity) {
			this.SendPropertyChanging();
			entity.Equipe = this;
		}
		
		private void detach_JogadoresEquipes(JogadoresEquipe entity) {
			this.SendPropertyChanging();
			entity.Equipe = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Jogador")]
	public partial class Jogador : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _Id;
		
		private string _Nome;
		
		private System.Nullable<System.DateTime> _DataNascimento;
		
		private EntitySet<AtividadesdaPartida> _AtividadesdaPartidas;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;
		
		#region Definições de Métodos de Extensibilidade
    partial void OnCreated();
    partial void OnIdChanging(int value);
    partial void OnIdChanged();
    partial void OnNomeChanging(string value);
    partial void OnNomeChanged();
    partial void OnDataNascimentoChanging(System.Nullable<System.DateTime> value);
    partial void OnDataNascimentoChanged();
    #endregion

		public Jogador() {
			this._AtividadesdaPartidas = new EntitySet<AtividadesdaPartida>(new Action<AtividadesdaPartida>(this.attach_AtividadesdaPartidas), new Action<AtividadesdaPartida>(this.detach_AtividadesdaPartidas));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this.OnIdChanging(value);
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="VarChar(100)")]
		public string Nome {
			get {
				return this._Nome;
			}
			set {
				if ((this._Nome != value)) {
					this.OnNomeChanging(value);
					this.SendPropertyChanging();
					this._Nome = value;
					this.SendPropertyChanged("Nome");
					this.OnNomeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataNascimento", DbType="Date")]
		public System.Nullable<System.DateTime> DataNascimento {
			get {
				return this._DataNascimento;
			}
			set {
				if ((this._DataNascimento != value)) {
					this.OnDataNascimentoChanging(value);
					this.SendPropertyChanging();
					this._DataNascimento = value;
					this.SendPropertyChanged("DataNascimento");
					this.OnDataNascimentoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Jogador_AtividadesdaPartida", Storage="_AtividadesdaPartidas", ThisKey="Id", OtherKey="JogadorId")]
		public EntitySet<AtividadesdaPartida> AtividadesdaPartidas {
			get {
				return this._AtividadesdaPartidas;
			}
			set {
				this._AtividadesdaPartidas.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.propertyChanging != null)) {
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.propertyChanged != null)) {
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AtividadesdaPartidas(AtividadesdaPartida entity) {
			this.SendPropertyChanging();
			entity.Jogador = this;
		}
		
		private void detach_AtividadesdaPartidas(AtividadesdaPartida entity) {
			this.SendPropertyChanging();
			entity.Jogador = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JogadoresEquipe")]
	public partial class JogadoresEquipe : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EquipeId;
		
		private int _JogadorId;
		
		private EntityRef<Equipe> _Equipe;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;
		
		#region Definições de Métodos de Extensibilidade
    partial void OnCreated();
    partial void OnEquipeIdChanging(int value);
    partial void OnEquipeIdChanged();
    partial void OnJogadorIdChanging(int value);
    partial void OnJogadorIdChanged();
    #endregion

		public JogadoresEquipe() {
			this._Equipe = default(EntityRef<Equipe>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquipeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EquipeId {
			get {
				return this._EquipeId;
			}
			set {
				if ((this._EquipeId != value)) {
					if (this._Equipe.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEquipeIdChanging(value);
					this.SendPropertyChanging();
					this._EquipeId = value;
					this.SendPropertyChanged("EquipeId");
					this.OnEquipeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JogadorId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JogadorId {
			get {
				return this._JogadorId;
			}
			set {
				if ((this._JogadorId != value)) {
					this.OnJogadorIdChanging(value);
					this.SendPropertyChanging();
					this._JogadorId = value;
					this.SendPropertyChanged("JogadorId");
					this.OnJogadorIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Equipe_JogadoresEquipe", Storage="_Equipe", ThisKey="EquipeId", OtherKey="Id", IsForeignKey=true)]
		public Equipe Equipe {
			get {
				return this._Equipe.Entity;
			}
			set {
				Equipe previousValue = this._Equipe.Entity;
				if (((previousValue != value) 
							|| (this._Equipe.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Equipe.Entity = null;
						previousValue.JogadoresEquipes.Remove(this);
					}
					this._Equipe.Entity = value;
					if ((value != null)) {
						value.JogadoresEquipes.Add(this);
						this._EquipeId = value.Id;
					}
					else {
						this._EquipeId = default(int);
					}
					this.SendPropertyChanged("Equipe");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Combine(this.propertyChanging, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanging = (PropertyChangingEventHandler)System.Delegate.Remove(this.propertyChanging, value);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged {
			[MethodImpl(MethodImplOptions.Synchronized)]
			add {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Combine(this.propertyChanged, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove {
				this.propertyChanged = (PropertyChangedEventHandler)System.Delegate.Remove(this.propertyChanged, value);
			}
		}
		
		protected virtual void SendPropertyChanging() {
			if ((this.propertyChanging != null)) {
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.propertyChanged != null)) {
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	public partial class InserirClubeResult {
		
		private System.Nullable<int> _Id;
		
		public InserirClubeResult() {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int")]
		public System.Nullable<int> Id {
			get {
				return this._Id;
			}
			set {
				if ((this._Id != value)) {
					this._Id = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
