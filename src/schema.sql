-- Esquema do banco PostgreSQL do GalmeLio, com as tabelas que as classes SGBD leem e gravam.
-- Uso: psql -d galmelio -f src/schema.sql

CREATE TABLE grupo_usuario (
    id SERIAL PRIMARY KEY,
    nome VARCHAR(100) NOT NULL,
    hierarquia INTEGER NOT NULL,
    ativo BOOLEAN NOT NULL DEFAULT TRUE
);

CREATE TABLE usuario (
    id SERIAL PRIMARY KEY,
    nome VARCHAR(100) NOT NULL,
    login VARCHAR(50) NOT NULL,
    senha VARCHAR(100) NOT NULL,
    id_grupo_usuario INTEGER NOT NULL REFERENCES grupo_usuario (id),
    email VARCHAR(100) NOT NULL,
    ativo BOOLEAN NOT NULL DEFAULT TRUE
);

CREATE TABLE menu (
    id SERIAL PRIMARY KEY,
    nome VARCHAR(100) NOT NULL,
    variavel VARCHAR(100) NOT NULL
);

CREATE TABLE grupo_usuario_menu (
    id_grupo_usuario INTEGER NOT NULL REFERENCES grupo_usuario (id),
    id_menu INTEGER NOT NULL REFERENCES menu (id),
    PRIMARY KEY (id_grupo_usuario, id_menu)
);

CREATE TABLE empresa (
    id SERIAL PRIMARY KEY,
    nome VARCHAR(200) NOT NULL,
    tipo_documento VARCHAR(10),
    documento VARCHAR(20) NOT NULL,
    cei VARCHAR(20),
    nome_responsavel VARCHAR(100),
    email VARCHAR(100),
    ativo BOOLEAN NOT NULL DEFAULT TRUE,
    nome_fantasia VARCHAR(200),
    regime_tributario VARCHAR(50),
    endereco_rua VARCHAR(200),
    endereco_numero VARCHAR(20),
    endereco_bairro VARCHAR(100),
    endereco_cidade VARCHAR(100),
    endereco_uf VARCHAR(2),
    endereco_cep VARCHAR(10),
    endereco_complemento VARCHAR(100),
    inscricao_estadual VARCHAR(20)
);

CREATE TABLE senha (
    id SERIAL PRIMARY KEY,
    id_empresa INTEGER NOT NULL REFERENCES empresa (id),
    tipo VARCHAR(50),
    descricao VARCHAR(200) NOT NULL,
    caminho_link VARCHAR(500),
    login VARCHAR(100),
    senha TEXT NOT NULL,
    observacao TEXT,
    ativo BOOLEAN NOT NULL DEFAULT TRUE,
    id_grupo_usuario INTEGER REFERENCES grupo_usuario (id)
);

CREATE TABLE senha_log (
    id SERIAL PRIMARY KEY,
    id_senha INTEGER,
    id_usuario INTEGER,
    acao VARCHAR(50),
    descricao TEXT,
    data_hora TIMESTAMP
);

CREATE TABLE certificado_digital (
    id SERIAL PRIMARY KEY,
    id_empresa INTEGER NOT NULL REFERENCES empresa (id),
    senha TEXT NOT NULL,
    vencimento DATE NOT NULL,
    observacao TEXT,
    arquivo BYTEA NOT NULL,
    ativo BOOLEAN NOT NULL DEFAULT TRUE,
    id_grupo_usuario INTEGER REFERENCES grupo_usuario (id)
);

CREATE TABLE certificado_digital_log (
    id SERIAL PRIMARY KEY,
    id_certificado_digital INTEGER,
    id_usuario INTEGER,
    acao VARCHAR(50),
    descricao_log TEXT,
    instalado_para VARCHAR(50),
    descricao TEXT,
    data_hora TIMESTAMP
);

-- Primeiro acesso: o grupo Administrador e o usuário admin (senha admin).
INSERT INTO grupo_usuario (nome, hierarquia, ativo) VALUES ('Administrador', 1, TRUE);
INSERT INTO usuario (nome, login, senha, id_grupo_usuario, email, ativo)
    VALUES ('Administrador', 'admin', 'admin', 1, '', TRUE);
