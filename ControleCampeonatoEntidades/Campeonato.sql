-- The Campeonato database: the tables that Modelo.designer.cs maps and the procedure that
-- ClubeDAO.Incluir calls.
CREATE TABLE dbo.Campeonato (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nome varchar(100) NULL,
    Data_Inicio date NULL,
    Data_Fim date NULL
);
CREATE TABLE dbo.Clube (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nome varchar(100) NULL,
    teste nchar(10) NULL
);
CREATE TABLE dbo.Equipe (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ClubeId int NOT NULL REFERENCES dbo.Clube (Id),
    CampeonatoId int NOT NULL REFERENCES dbo.Campeonato (Id),
    Participante varchar(128) NULL
);
CREATE TABLE dbo.Jogador (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nome varchar(100) NULL,
    DataNascimento date NULL
);
CREATE TABLE dbo.JogadoresEquipe (
    EquipeId int NOT NULL REFERENCES dbo.Equipe (Id),
    JogadorId int NOT NULL REFERENCES dbo.Jogador (Id),
    PRIMARY KEY (EquipeId, JogadorId)
);
CREATE TABLE dbo.Partida (
    Id int IDENTITY(1,1) NOT NULL,
    CampeonatoId int NOT NULL REFERENCES dbo.Campeonato (Id),
    EquipedaCasa int NOT NULL,
    EquipeVisitante int NOT NULL,
    Data smalldatetime NULL,
    EquipeVencedora int NULL,
    PRIMARY KEY (Id, CampeonatoId)
);
CREATE TABLE dbo.AtividadesdaPartida (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PartidaId int NOT NULL,
    CampeonatoId int NOT NULL,
    TipoAtividade tinyint NOT NULL,
    JogadorId int NOT NULL REFERENCES dbo.Jogador (Id),
    FOREIGN KEY (PartidaId, CampeonatoId) REFERENCES dbo.Partida (Id, CampeonatoId)
);
GO
CREATE PROCEDURE dbo.InserirClube @Nome varchar(100) AS
BEGIN
    INSERT INTO dbo.Clube (Nome) VALUES (@Nome);
    SELECT CONVERT(int, SCOPE_IDENTITY()) AS Id;
END
GO
