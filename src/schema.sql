-- PostgreSQL schema of the CALRAZO.Models tables: one column per written property, named as the property.

create table alimentosgrupos (
    id bigserial primary key,
    iddietasgrupos bigint,
    descricao text,
    quantidade text,
    substituicoes text
);

create table clientes (
    id bigserial primary key,
    sexo text,
    idempresas bigint,
    nome text,
    sobrenome text,
    cpf text,
    dtnascimento timestamp,
    estadocivil text,
    email text,
    celular text,
    endereco text,
    numero integer,
    bairro text,
    cidade text,
    estado text,
    cep text
);

create table clientesagendamentos (
    id bigserial primary key,
    idclientes bigint,
    dtinicial timestamp,
    dtfinal timestamp
);

create table clientesagendamentosprodutosservicos (
    id bigserial primary key,
    idclientesagendamentos bigint,
    idprodutosservicos bigint,
    valor numeric,
    desconto numeric,
    valorfinal numeric,
    idclientesfinanceiro bigint,
    sessaoinicial boolean
);

create table clientesfinanceiro (
    id bigserial primary key,
    idclientes bigint,
    idmetodospagamento bigint,
    dtrecebimento timestamp,
    valor numeric,
    valorfinal numeric
);

create table clienteshistoricos (
    id bigserial primary key,
    idclientes bigint,
    iddietas bigint,
    idtreinos bigint,
    dthistorico timestamp,
    altura numeric,
    peso numeric,
    imc numeric,
    txmetabolicabasal numeric,
    qtdproteinadiaria numeric,
    qtdaguadiaria numeric,
    busto numeric,
    bracoesquerdo numeric,
    bracodireito numeric,
    abdomemsuperior numeric,
    abdomeminferior numeric,
    quadril numeric,
    culote numeric,
    coxaesquerda numeric,
    coxadireita numeric,
    panturrilhaesquerda numeric,
    panturrilhadireita numeric,
    motivotratamento text,
    alergias text,
    cremesuso text,
    medicamentosuso text,
    fotofrente text,
    fotoperfil text,
    observacao text
);

create table clientesperguntasrespostas (
    id bigserial primary key,
    idclientes bigint,
    idperguntas bigint,
    idrespostas bigint,
    observacao text
);

create table compras (
    id bigserial primary key,
    idempresas bigint,
    idcomprasfornecedores bigint,
    dtcompra timestamp,
    valor numeric,
    valorpago numeric
);

create table comprasfornecedores (
    id bigserial primary key,
    idempresas bigint,
    razaosocial text,
    cnpj text,
    telefone text,
    endereco text,
    numero integer,
    bairro text,
    cidade text,
    estado text,
    cep text
);

create table comprasitens (
    id bigserial primary key,
    idcompras bigint,
    idcomprasprodutos bigint,
    qtd numeric,
    valor numeric
);

create table compraspagamentos (
    id bigserial primary key,
    idcompras bigint,
    dtpagamento timestamp,
    valor numeric
);

create table comprasprodutos (
    id bigserial primary key,
    idempresas bigint,
    descricao text
);

create table dietas (
    id bigserial primary key,
    idempresas bigint,
    descricao text
);

create table dietasgrupos (
    id bigserial primary key,
    iddietas bigint,
    descricao text
);

create table empresas (
    id bigserial primary key,
    razaosocial text,
    cnpj text,
    telefone text,
    celular text,
    endereco text,
    numero integer,
    bairro text,
    cidade text,
    estado text,
    cep text,
    pathlogo text
);

create table exerciciosgrupos (
    id bigserial primary key,
    idtreinosgrupos bigint,
    descricao text,
    quantidade text,
    observacoes text
);

create table imc (
    id bigserial primary key,
    descricao text,
    valorinicial numeric,
    valorfinal numeric,
    cor text
);

create table metodospagamento (
    id bigserial primary key,
    idempresas bigint,
    descricao text,
    percentualdesconto numeric
);

create table perguntas (
    id bigserial primary key,
    idempresas bigint,
    descricao text
);

create table produtosservicos (
    id bigserial primary key,
    idempresas bigint,
    descricao text,
    valor numeric,
    contabilizarsessoes boolean,
    nrsessoes integer
);

create table respostas (
    id bigserial primary key,
    idperguntas bigint,
    descricao text
);

create table treinos (
    id bigserial primary key,
    idempresas bigint,
    descricao text
);

create table treinosgrupos (
    id bigserial primary key,
    idtreinos bigint,
    descricao text
);

create table usuarios (
    id bigserial primary key,
    idempresas bigint,
    nome text,
    usuario text,
    senha text,
    ativo text,
    token text
);
