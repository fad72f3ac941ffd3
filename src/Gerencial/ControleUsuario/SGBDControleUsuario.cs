/*
 * Reads and writes menus, user groups, the group-to-menu links and users in PostgreSQL, mapping
 * rows onto three plain model classes. Every method of SGBDControleUsuario opens the connection
 * inherited from ConexaoPadrao, runs its parameterised SQL on postgreConnection and closes the
 * connection in a finally block, so no open connection carries over between calls. Errors do not
 * reach callers: each catch shows a MessageBox and the method falls through to its default result,
 * so an empty list, false or 0 can mean either "nothing found" or "the query failed". Groups are
 * hidden through an ativo flag instead of being removed, and menu access is granted to a group by
 * rows in grupo_usuario_menu.
 */
using GalmeLio.Funcoes.Conexao;
using Npgsql;

namespace GalmeLio.Gerencial.ControleUsuario
{
    /// <summary>
    /// One row of grupo_usuario as read by getGruposUsuario and written by inserirGrupoUsuario and
    /// atualizarGrupoUsuario.
    /// </summary>
    internal class ModelGrupoUsuario
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Sorts the group list and drives getMenusComAcesso, which compares it with &gt;= against
        /// the level passed in.
        /// </summary>
        public int Hierarquia { get; set; }
    }

    /// <summary>
    /// One row of the menu table; Variavel is left null by getMenusSemVinculo, which selects only
    /// id and nome.
    /// </summary>
    internal class ModelMenu
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Value that verificaSeMenuExiste looks up with an exact, case-sensitive match.
        /// </summary>
        public string Variavel { get; set; }
    }

    /// <summary>
    /// One row of usuario; getIdNomeUsuariosAtivos fills only Id and Nome, leaving the other
    /// properties at their defaults.
    /// </summary>
    internal class ModelUsuario
    {
        public int Id { get; set; }

        public string Nome { get; set; }

        public string Login { get; set; }

        public string Senha { get; set; }

        /// <summary>
        /// Holds a grupo_usuario id, stored in usuario.id_grupo_usuario and counted by
        /// verificaSeGrupoUsuarioEstaSendoUtilizadoUsuario.
        /// </summary>
        public int IdGrupoUsuario { get; set; }

        public string Email { get; set; }

        public bool Ativo { get; set; }
    }

    /// <summary>
    /// Each public or internal method here is self-contained: it connects, runs its statements, and
    /// disconnects in finally, so calls can be made in any order.
    /// </summary>
    internal class SGBDControleUsuario : ConexaoPadrao
    {
        #region Menu

        /// <summary>
        /// Returns every menu row, with no filter or ordering, so the list follows whatever order
        /// PostgreSQL returns.
        /// </summary>
        public List<ModelMenu> getMenus()
        {
            List<ModelMenu> listaMenus = new();

            string query = "SELECT id, nome, variavel FROM menu";

            try
            {
                // Sets up postgreConnection through the base class; the command below relies on it
                // being open.
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    ModelMenu menu = new ModelMenu();
                    // Ordinal reads must follow the column order of the SELECT above: 0 is id, 1
                    // is nome, 2 is variavel.
                    menu.Id = postgreDataReader.GetInt32(0);
                    menu.Nome = postgreDataReader.GetString(1);
                    menu.Variavel = postgreDataReader.GetString(2);

                    listaMenus.Add(menu);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                // Swallows the failure after showing it; any menus read before the error stay in
                // the returned list.
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                // Runs on success, on a caught error and on the early exits of other methods
                // alike, closing the connection every time.
                desconectarPostgreSQL();
            }

            return listaMenus;
        }

        /// <summary>
        /// True when at least one menu row has exactly this variavel value; false when none does or
        /// when the query fails.
        /// </summary>
        public bool verificaSeMenuExiste(string nomeVariavel)
        {
            bool retorno = false;

            string query = @"SELECT variavel FROM menu WHERE variavel = @VARIAVELMENU";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                // Binds the value as a parameter, so the text is compared as data and never
                // spliced into the SQL.
                npgsqlCommand.Parameters.AddWithValue("@VARIAVELMENU", nomeVariavel);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                // Any returned row sets the flag; two matching rows still give true.
                while (postgreDataReader.Read())
                {
                    retorno = true;
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
            return retorno;
        }

        /// <summary>
        /// Adds one menu with the given name and variavel; it runs no duplicate check itself, which
        /// verificaSeMenuExiste provides separately.
        /// </summary>
        public void inserirMenu(ModelMenu menu)
        {
            string query = "INSERT INTO menu (nome, variavel) VALUES (@Nome, @VARIAVEL);";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@NOME", menu.Nome);

                npgsqlCommand.Parameters.AddWithValue("@VARIAVEL", menu.Variavel);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        /// <summary>
        /// Removes the menu with this id; an id with no row deletes nothing and shows no message.
        /// </summary>
        public void deletarMenu(int codigoMenu)
        {
            string query = "DELETE FROM menu WHERE id = @ID;";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);
                npgsqlCommand.Parameters.AddWithValue("@ID", codigoMenu);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                // Shows only the exception message, not the full stack trace that other methods
                // display.
                MessageBox.Show(ex.Message);
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        /// <summary>
        /// Counts the grupo_usuario_menu links pointing at this menu; 0 means no group has access
        /// to it.
        /// </summary>
        public int verificaSeMenuEstaSendoUtilizado(int idMenu)
        {
            int count = 0;

            string query = @"SELECT COUNT(id_menu) FROM grupo_usuario_menu WHERE id_menu = @IDMENU";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@IDMENU", idMenu);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                // COUNT yields exactly one row, so the loop runs once and count ends up with that
                // value.
                while (postgreDataReader.Read())
                {
                    count = postgreDataReader.GetInt32(0);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
            return count;
        }

        #endregion Menu

        #region Grupo Usuario

        /// <summary>
        /// Lists only active groups, lowest hierarquia first.
        /// </summary>
        public List<ModelGrupoUsuario> getGruposUsuario()
        {
            List<ModelGrupoUsuario> grupos = new();

            // Soft-deleted groups (ativo = FALSE) are left out here, so deletarGrupoUsuario makes
            // a group disappear from this list.
            string query = @"SELECT id, nome, hierarquia FROM grupo_usuario WHERE ativo = TRUE ORDER BY hierarquia";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new(query, postgreConnection);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    ModelGrupoUsuario grupo = new();
                    // Columns are read by name here, unlike the ordinal reads elsewhere in the
                    // class.
                    grupo.Id = GetSafeInt32(postgreDataReader, "id");
                    grupo.Nome = GetSafeString(postgreDataReader, "nome");
                    grupo.Hierarquia = GetSafeInt32(postgreDataReader, "hierarquia");

                    grupos.Add(grupo);
                }
                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
            return grupos;
        }

        /// <summary>
        /// Tells whether another active group already has this name, ignoring case and the group
        /// with the given id.
        /// </summary>
        internal bool verificaSeGrupoUsuarioExiste(string nome, int id)
        {
            // Example: editing group 5 to "Admin" while active group 3 is named "admin" gives
            // true; renaming group 3 to "ADMIN" gives false, since id 3 is excluded.
            string query = "SELECT nome FROM grupo_usuario WHERE LOWER(nome) = @NOME AND id != @ID AND ativo = TRUE";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new(query, postgreConnection);
                // Both sides are lowered, the parameter here and the column with LOWER in SQL,
                // which makes the comparison case-insensitive.
                npgsqlCommand.Parameters.AddWithValue("@NOME", nome.ToLower());
                npgsqlCommand.Parameters.AddWithValue("@ID", id);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    // Returning from inside the try still runs the finally block, so the
                    // connection is closed even though Close below is skipped.
                    return true;
                }
                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
            return false;
        }

        /// <summary>
        /// Creates a group that is always active, whatever the caller set.
        /// </summary>
        internal void inserirGrupoUsuario(ModelGrupoUsuario grupoUsuario)
        {
            string query = "INSERT INTO grupo_usuario (nome, hierarquia, ativo) VALUES (@NOME, @HIERARQUIA, TRUE)";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@NOME", grupoUsuario.Nome);
                npgsqlCommand.Parameters.AddWithValue("@HIERARQUIA", grupoUsuario.Hierarquia);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        /// <summary>
        /// Overwrites name and hierarquia of the group with this id; the ativo flag is left
        /// untouched.
        /// </summary>
        internal void atualizarGrupoUsuario(ModelGrupoUsuario grupo)
        {
            string query = "UPDATE grupo_usuario SET nome = @NOME, hierarquia = @HIERARQUIA WHERE id = @ID";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@NOME", grupo.Nome);
                npgsqlCommand.Parameters.AddWithValue("@HIERARQUIA", grupo.Hierarquia);
                npgsqlCommand.Parameters.AddWithValue("@ID", grupo.Id);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        /// <summary>
        /// Number of active users assigned to the group; inactive users are not counted, so a group
        /// can read as unused while inactive users still point at it.
        /// </summary>
        internal int verificaSeGrupoUsuarioEstaSendoUtilizadoUsuario(int idGrupoUsuario)
        {
            int count = 0;

            string query = @"SELECT COUNT(id_grupo_usuario) FROM usuario WHERE id_grupo_usuario = @IDGRUPOUSUARIO AND ativo = TRUE";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", idGrupoUsuario);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    count = postgreDataReader.GetInt32(0);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
            return count;
        }

        /// <summary>
        /// Same count as the user check but over active certificado_digital rows.
        /// </summary>
        internal int verificaSeGrupoUsuarioEstaSendoUtilizadoCertificadoDigital(int idGrupoUsuario)
        {
            int count = 0;

            string query = @"SELECT COUNT(id_grupo_usuario) FROM certificado_digital WHERE id_grupo_usuario = @IDGRUPOUSUARIO AND ativo = TRUE";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", idGrupoUsuario);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    count = postgreDataReader.GetInt32(0);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
            return count;
        }

        /// <summary>
        /// Same count again over active senha rows; callers can sum the three checks to decide
        /// whether the group is still in use.
        /// </summary>
        internal int verificaSeGrupoUsuarioEstaSendoUtilizadoSenha(int idGrupoUsuario)
        {
            int count = 0;

            string query = @"SELECT COUNT(id_grupo_usuario) FROM senha WHERE id_grupo_usuario = @IDGRUPOUSUARIO AND ativo = TRUE";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", idGrupoUsuario);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    count = postgreDataReader.GetInt32(0);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
            return count;
        }

        /// <summary>
        /// Removes the group's menu links and then marks the group inactive; the row itself is
        /// kept.
        /// </summary>
        internal void deletarGrupoUsuario(int idGrupoUsuario)
        {
            // Both statements bind the same @ID name, each on its own command object.
            string queryGrupoMenu = "DELETE FROM grupo_usuario_menu WHERE id_grupo_usuario = @ID";

            string query = "UPDATE grupo_usuario SET ativo = FALSE WHERE id = @ID";

            try
            {
                conectarPostgreSQL();

                // Links are deleted first, so getMenusComVinculo and getMenusComAcesso stop
                // returning this group's menus right away.
                NpgsqlCommand npgsqlCommandGrupo = new NpgsqlCommand(queryGrupoMenu, postgreConnection);
                npgsqlCommandGrupo.Parameters.AddWithValue("@ID", idGrupoUsuario);
                npgsqlCommandGrupo.ExecuteNonQuery();

                // If this second statement fails, the links deleted above stay deleted; the two
                // commands share a connection but no transaction is opened here.
                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@ID", idGrupoUsuario);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        /// <summary>
        /// Returns the menus that have no link in grupo_usuario_menu to any group at all.
        /// </summary>
        public List<ModelMenu> getMenusSemVinculo(int idGrupoUsuario)
        {
            List<ModelMenu> listaMenus = new();

            // The subquery has no group filter, so a menu linked to any group is excluded, not
            // just one linked to the group passed in.
            string query = "SELECT id, nome FROM menu WHERE id NOT IN (SELECT id_menu FROM grupo_usuario_menu)";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);
                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", idGrupoUsuario);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    ModelMenu menu = new ModelMenu();
                    menu.Id = postgreDataReader.GetInt32(0);
                    // Only id and nome are selected, so Variavel stays null on these menus.
                    menu.Nome = postgreDataReader.GetString(1);

                    listaMenus.Add(menu);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }

            return listaMenus;
        }

        /// <summary>
        /// Returns menus linked to any group whose hierarquia is at least the given level.
        /// </summary>
        public List<ModelMenu> getMenusComAcesso(int hierarquia)
        {
            List<ModelMenu> listaMenus = new();

            // Example: with hierarquia 2, menus linked to groups of level 2, 3 or higher are
            // returned and those linked only to a level-1 group are not; the group's ativo flag is
            // not checked.
            string query = "SELECT id, nome, variavel FROM menu WHERE id IN (SELECT gum.id_menu FROM grupo_usuario_menu gum INNER JOIN grupo_usuario gu ON(gum.id_grupo_usuario = gu.id) WHERE gu.hierarquia >= @HIERARQUIA)";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);
                npgsqlCommand.Parameters.AddWithValue("@HIERARQUIA", hierarquia);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    ModelMenu menu = new ModelMenu();
                    menu.Id = postgreDataReader.GetInt32(0);
                    menu.Nome = postgreDataReader.GetString(1);
                    menu.Variavel = postgreDataReader.GetString(2);

                    listaMenus.Add(menu);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }

            return listaMenus;
        }

        /// <summary>
        /// Returns the menus linked to exactly this group, with their variavel values.
        /// </summary>
        public List<ModelMenu> getMenusComVinculo(int idGrupoUsuario)
        {
            List<ModelMenu> listaMenus = new();

            string query = "SELECT id, nome, variavel FROM menu WHERE id IN (SELECT id_menu FROM grupo_usuario_menu WHERE id_grupo_usuario = @IDGRUPOUSUARIO)";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);
                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", idGrupoUsuario);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    ModelMenu menu = new ModelMenu();
                    menu.Id = postgreDataReader.GetInt32(0);
                    menu.Nome = postgreDataReader.GetString(1);
                    menu.Variavel = postgreDataReader.GetString(2);

                    listaMenus.Add(menu);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }

            return listaMenus;
        }

        /// <summary>
        /// Grants one menu to one group by adding a link row; no existing-link check is made here.
        /// </summary>
        public void adicionarAcessoMenu(int IdGrupoUsuario, int IdMenu)
        {
            string query = "INSERT INTO grupo_usuario_menu (id_grupo_usuario, id_menu) VALUES (@IDGRUPOUSUARIO, @IDMENU);";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", IdGrupoUsuario);
                npgsqlCommand.Parameters.AddWithValue("@IDMENU", IdMenu);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        /// <summary>
        /// Revokes one menu from one group; when no such pair exists nothing changes and no message
        /// appears.
        /// </summary>
        internal void removerAcessoMenu(int IdGrupoUsuario, int IdMenu)
        {
            string query = "DELETE FROM grupo_usuario_menu WHERE id_grupo_usuario = @IDGRUPOUSUARIO AND id_menu = @IDMENU;";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", IdGrupoUsuario);
                npgsqlCommand.Parameters.AddWithValue("@IDMENU", IdMenu);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        #endregion Grupo Usuario

        #region Usuario

        /// <summary>
        /// Returns all users, active and inactive, sorted by name, with every column including
        /// senha.
        /// </summary>
        internal List<ModelUsuario> getUsuarios()
        {
            List<ModelUsuario> listaUsuarios = new List<ModelUsuario>();

            // Reads below use ordinals 0 to 6 in this SELECT order.
            string query = "SELECT id, nome, login, senha, id_grupo_usuario, email, ativo FROM usuario ORDER BY nome";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    ModelUsuario usuario = new ModelUsuario();
                    usuario.Id = postgreDataReader.GetInt32(0);
                    usuario.Nome = postgreDataReader.GetString(1);
                    usuario.Login = postgreDataReader.GetString(2);
                    usuario.Senha = postgreDataReader.GetString(3);
                    usuario.IdGrupoUsuario = postgreDataReader.GetInt32(4);
                    // GetString raises on a NULL column, and the catch then ends the loop,
                    // returning only the users read before that row.
                    usuario.Email = postgreDataReader.GetString(5);
                    usuario.Ativo = postgreDataReader.GetBoolean(6);

                    listaUsuarios.Add(usuario);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }

            return listaUsuarios;
        }

        /// <summary>
        /// Inserts a user with every field taken from the model, including Ativo and Senha exactly
        /// as given.
        /// </summary>
        internal void inserirUsuario(ModelUsuario usuario)
        {
            string query = @"INSERT INTO usuario (nome, login, senha, id_grupo_usuario, email, ativo) VALUES(@NOME, @LOGIN, @SENHA, @IDGRUPOUSUARIO, @EMAIL, @ATIVO)";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@NOME", usuario.Nome);
                npgsqlCommand.Parameters.AddWithValue("@LOGIN", usuario.Login);
                npgsqlCommand.Parameters.AddWithValue("@SENHA", usuario.Senha);
                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", usuario.IdGrupoUsuario);
                npgsqlCommand.Parameters.AddWithValue("@EMAIL", usuario.Email);
                npgsqlCommand.Parameters.AddWithValue("@ATIVO", usuario.Ativo);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        /// <summary>
        /// True when another user, active or not, already has this login; the comparison is exact
        /// and case-sensitive.
        /// </summary>
        internal bool verificaSeLoginEstaEmUso(string login, int idUsuario)
        {
            bool retorno = false;

            // Excluding id lets an edit keep its own login: user 7 saving login "ana" is only
            // blocked if a different id also has "ana".
            string query = "SELECT * FROM usuario WHERE login = @LOGIN AND id != @IDUSUARIO";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@LOGIN", login);
                npgsqlCommand.Parameters.AddWithValue("@IDUSUARIO", idUsuario);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();
                while (postgreDataReader.Read())
                {
                    // Any matching row is enough; the selected columns are never read.
                    retorno = true;
                }
                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }
            return retorno;
        }

        /// <summary>
        /// Overwrites every column of the user with this id, so fields left null or default in the
        /// model are written as such.
        /// </summary>
        internal void atualizarUsuario(ModelUsuario usuario)
        {
            string query = "UPDATE usuario SET nome = @NOME, login = @LOGIN, senha = @SENHA, id_grupo_usuario = @IDGRUPOUSUARIO, email = @EMAIL, ativo = @ATIVO WHERE id = @ID";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                npgsqlCommand.Parameters.AddWithValue("@NOME", usuario.Nome);
                npgsqlCommand.Parameters.AddWithValue("@LOGIN", usuario.Login);
                npgsqlCommand.Parameters.AddWithValue("@SENHA", usuario.Senha);
                npgsqlCommand.Parameters.AddWithValue("@IDGRUPOUSUARIO", usuario.IdGrupoUsuario);
                npgsqlCommand.Parameters.AddWithValue("@EMAIL", usuario.Email);
                npgsqlCommand.Parameters.AddWithValue("@ATIVO", usuario.Ativo);
                npgsqlCommand.Parameters.AddWithValue("@ID", usuario.Id);

                npgsqlCommand.ExecuteNonQuery();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            finally
            {
                desconectarPostgreSQL();
            }
        }

        #endregion Usuario

        #region Compartilhando Senha

        /// <summary>
        /// Lists the id and name of active users, leaving out the one whose login is 'admin'.
        /// </summary>
        public List<ModelUsuario> getIdNomeUsuariosAtivos()
        {
            List<ModelUsuario> listaIdUsuarios = new();

            // ORDER BY 2 sorts by the second selected column, nome.
            string query = "SELECT id, nome FROM usuario WHERE ativo = TRUE AND login <> 'admin' ORDER BY 2";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand npgsqlCommand = new NpgsqlCommand(query, postgreConnection);

                NpgsqlDataReader postgreDataReader = npgsqlCommand.ExecuteReader();

                while (postgreDataReader.Read())
                {
                    // Only Id and Nome are filled; Login, Senha, Email stay null, IdGrupoUsuario 0
                    // and Ativo false on these objects.
                    ModelUsuario usuario = new ModelUsuario();
                    usuario.Id = postgreDataReader.GetInt32(0);
                    usuario.Nome = postgreDataReader.GetString(1);

                    listaIdUsuarios.Add(usuario);
                }

                postgreDataReader.Close();
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            finally
            {
                desconectarPostgreSQL();
            }

            return listaIdUsuarios;
        }

        #endregion Compartilhando Senha
    }
}
