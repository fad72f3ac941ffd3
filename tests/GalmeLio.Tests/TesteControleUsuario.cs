/*
 * Tests SGBDControleUsuario against the database that Banco.Preparar sets up, covering menus and
 * their group access, user groups, and users. Each test creates its own rows under a marker from
 * Banco.Unico, so Single can pick them out among rows left by other tests. Results are read back
 * through the sgbd getters and, where no getter exists, through raw SQL with Banco.Executar.
 */
using GalmeLio.Gerencial.ControleUsuario;

namespace GalmeLio.Tests
{
    public class TesteControleUsuario
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the constructor below runs Banco.Preparar
        /// before every test and this field is never shared between tests.
        /// </summary>
        private readonly SGBDControleUsuario sgbd = new();

        public TesteControleUsuario() => Banco.Preparar();

        /// <summary>
        /// Inserts a menu and reads it back by Variavel to learn its generated Id; Single throws if
        /// that variable is found zero times or more than once.
        /// </summary>
        private ModelMenu menu(string variavel)
        {
            sgbd.inserirMenu(new ModelMenu { Nome = "Menu " + variavel, Variavel = variavel });
            return sgbd.getMenus().Single(m => m.Variavel == variavel);
        }

        [Fact]
        public void Menus_InserirAcessoPorHierarquiaEExcluir()
        {
            string variavel = Banco.Unico("menu");
            // Checking for absence first shows that the later True comes from this insert.
            Assert.False(sgbd.verificaSeMenuExiste(variavel));
            ModelMenu novo = menu(variavel);
            Assert.Equal("Menu " + variavel, novo.Nome);
            Assert.True(sgbd.verificaSeMenuExiste(variavel));

            int grupo = Dados.Grupo(5);
            Assert.Contains(sgbd.getMenusSemVinculo(grupo), m => m.Id == novo.Id);
            sgbd.adicionarAcessoMenu(grupo, novo.Id);
            Assert.Equal(1, sgbd.verificaSeMenuEstaSendoUtilizado(novo.Id));
            Assert.Contains(sgbd.getMenusComVinculo(grupo), m => m.Id == novo.Id);
            Assert.DoesNotContain(sgbd.getMenusSemVinculo(grupo), m => m.Id == novo.Id);
            // The menu was granted to a group of hierarchy 5. Levels 5 and 2 see it and level 6
            // does not, so a lower number reaches the menus granted to higher ones.
            Assert.Contains(sgbd.getMenusComAcesso(5), m => m.Id == novo.Id);
            Assert.Contains(sgbd.getMenusComAcesso(2), m => m.Id == novo.Id);
            Assert.DoesNotContain(sgbd.getMenusComAcesso(6), m => m.Id == novo.Id);

            sgbd.removerAcessoMenu(grupo, novo.Id);
            // The group is new and had only this link, so removing the link leaves the list empty.
            Assert.Empty(sgbd.getMenusComVinculo(grupo));
            Assert.Equal(0, sgbd.verificaSeMenuEstaSendoUtilizado(novo.Id));
            sgbd.deletarMenu(novo.Id);
            Assert.False(sgbd.verificaSeMenuExiste(variavel));
        }

        [Fact]
        public void Grupos_InserirAtualizarContarEDesativar()
        {
            string nome = Banco.Unico("Grupo Teste ");
            sgbd.inserirGrupoUsuario(new ModelGrupoUsuario { Nome = nome, Hierarquia = 40 });
            ModelGrupoUsuario grupo = sgbd.getGruposUsuario().Single(g => g.Nome == nome);
            Assert.Equal(40, grupo.Hierarquia);
            // Name matching ignores case here, and an id of 0 excludes no group. Passing the
            // group's own id excludes it, so its own name does not count as a clash.
            Assert.True(sgbd.verificaSeGrupoUsuarioExiste(nome.ToUpper(), 0));
            Assert.False(sgbd.verificaSeGrupoUsuarioExiste(nome, grupo.Id));

            grupo.Nome = nome + " B";
            grupo.Hierarquia = 41;
            sgbd.atualizarGrupoUsuario(grupo);
            Assert.Equal(41, sgbd.getGruposUsuario().Single(g => g.Id == grupo.Id).Hierarquia);

            int empresa = Dados.Empresa(Banco.Unico("EMPRESA"));
            Banco.Executar("INSERT INTO usuario (nome, login, senha, id_grupo_usuario, email, ativo) VALUES ('U', @l, 'x', @g, '', TRUE)", ("l", Banco.Unico("u")), ("g", grupo.Id));
            Banco.Executar("INSERT INTO senha (id_empresa, descricao, senha, ativo, id_grupo_usuario) VALUES (@e, 'D', 'S', TRUE, @g)", ("e", empresa), ("g", grupo.Id));
            // Two password rows point to the group, but one is inactive; the expected count of 1
            // shows that only active passwords are counted.
            Banco.Executar("INSERT INTO senha (id_empresa, descricao, senha, ativo, id_grupo_usuario) VALUES (@e, 'D', 'S', FALSE, @g)", ("e", empresa), ("g", grupo.Id));
            Banco.Executar("INSERT INTO certificado_digital (id_empresa, senha, vencimento, arquivo, ativo, id_grupo_usuario) VALUES (@e, 'S', '2030-01-01', '\\x00', TRUE, @g)", ("e", empresa), ("g", grupo.Id));
            Assert.Equal(1, sgbd.verificaSeGrupoUsuarioEstaSendoUtilizadoUsuario(grupo.Id));
            Assert.Equal(1, sgbd.verificaSeGrupoUsuarioEstaSendoUtilizadoSenha(grupo.Id));
            Assert.Equal(1, sgbd.verificaSeGrupoUsuarioEstaSendoUtilizadoCertificadoDigital(grupo.Id));

            ModelMenu vinculado = menu(Banco.Unico("menu"));
            sgbd.adicionarAcessoMenu(grupo.Id, vinculado.Id);
            // Deleting while a menu is still linked removes the link and marks the group inactive
            // instead of removing its row, as the checks below show.
            sgbd.deletarGrupoUsuario(grupo.Id);
            Assert.Empty(sgbd.getMenusComVinculo(grupo.Id));
            Assert.DoesNotContain(sgbd.getGruposUsuario(), g => g.Id == grupo.Id);
            Assert.Equal(false, Banco.Executar("SELECT ativo FROM grupo_usuario WHERE id = @id", ("id", grupo.Id)));
            Assert.False(sgbd.verificaSeGrupoUsuarioExiste(nome + " B", 0));
        }

        [Fact]
        public void Usuarios_InserirLoginEmUsoAtualizarEListar()
        {
            int grupo = Dados.Grupo(9);
            string login = Banco.Unico("login");
            sgbd.inserirUsuario(new ModelUsuario { Nome = "Ana " + login, Login = login, Senha = "s1", IdGrupoUsuario = grupo, Email = "ana@x", Ativo = true });
            ModelUsuario ana = sgbd.getUsuarios().Single(u => u.Login == login);
            Assert.Equal(grupo, ana.IdGrupoUsuario);
            Assert.True(sgbd.verificaSeLoginEstaEmUso(login, 0));
            // Same exclusion rule as for groups: passing Ana's own id lets her keep her login.
            Assert.False(sgbd.verificaSeLoginEstaEmUso(login, ana.Id));

            Assert.Contains(sgbd.getIdNomeUsuariosAtivos(), u => u.Id == ana.Id);
            // The administrator account is left out of the list of active users.
            Assert.DoesNotContain(sgbd.getIdNomeUsuariosAtivos(), u => u.Nome == "Administrador");

            ana.Senha = "s2";
            ana.Ativo = false;
            sgbd.atualizarUsuario(ana);
            ModelUsuario alterada = sgbd.getUsuarios().Single(u => u.Id == ana.Id);
            Assert.Equal("s2", alterada.Senha);
            Assert.False(alterada.Ativo);
            Assert.DoesNotContain(sgbd.getIdNomeUsuariosAtivos(), u => u.Id == ana.Id);
        }
    }
}
