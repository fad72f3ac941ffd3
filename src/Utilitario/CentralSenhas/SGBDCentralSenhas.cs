/*
 * Stores, lists, updates and soft-deletes password records of companies in the PostgreSQL table
 * senha, and writes audit rows to senha_log. Every method opens the inherited connection, runs one
 * parameterized command, shows any exception in a message box without rethrowing, and disconnects
 * in finally, so the calls need no particular order. Removal only sets ativo to FALSE, and both
 * read queries filter on ativo = TRUE, so removed rows stay in the table but drop out of every
 * list. getSenhasCopiar searches across all companies, limited by the hierarchy held in
 * VariavelGlobal.
 */
using GalmeLio.Funcoes.Configuracao;
using GalmeLio.Funcoes.Conexao;
using GalmeLio.Gerencial.ControleEmpresa;
using Npgsql;

namespace GalmeLio.Utilitario.CentralSenhas
{
    internal class SGBDCentralSenhas : ConexaoPadrao
    {
        /// <summary>
        /// Inserts an active record and returns the new id taken from RETURNING. codigo starts at 0
        /// and the catch does not rethrow, so a result of 0 means the insert raised an exception.
        /// </summary>
        internal int cadastrarSenha(ModelCentralSenhas senha)
        {
            int codigo = 0;
            // ativo is fixed to TRUE here, so a new record appears at once in getSenhasCadastro
            // and getSenhasCopiar.
            string query = @"INSERT INTO senha (id_empresa, tipo, descricao, caminho_link, login, senha, observacao, ativo, id_grupo_usuario) VALUES(@IDEMPRESA, @TIPO, @DESCRICAO, @CAMINHOLINK, @LOGIN, @SENHA, @OBSERVACAO, TRUE, @IDGRUPOUSUARIO) RETURNING id;"; 
            try
            {
                conectarPostgreSQL();
                NpgsqlCommand insert = new(query, postgreConnection);
                insert.Parameters.AddWithValue("@IDEMPRESA", senha.IdEmpresa);
                insert.Parameters.AddWithValue("@TIPO", senha.Tipo);
                insert.Parameters.AddWithValue("@DESCRICAO", senha.Descricao);
                // CaminhoLink, Login and Observacao are passed through SetNullableString, while
                // Tipo, Descricao and Senha are bound as they are.
                insert.Parameters.AddWithValue("@CAMINHOLINK", SetNullableString(senha.CaminhoLink));
                insert.Parameters.AddWithValue("@LOGIN", SetNullableString(senha.Login));
                insert.Parameters.AddWithValue("@SENHA", senha.Senha);
                insert.Parameters.AddWithValue("@OBSERVACAO", SetNullableString(senha.Observacao));
                insert.Parameters.AddWithValue("@IDGRUPOUSUARIO", senha.IdGrupoUsuario);
                // ExecuteScalar yields the single value produced by RETURNING id, and
                // Convert.ToInt32 turns it into the int that is returned.
                codigo = Convert.ToInt32(insert.ExecuteScalar());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs after both success and failure, so each call releases the connection it
                // opened.
                desconectarPostgreSQL();
            }
            return codigo;
        }

        /// <summary>
        /// Lists the active records of one company. The list is created before the try, so a
        /// failure returns whatever rows were read before the error, possibly none, and never null.
        /// </summary>
        internal List<ModelCentralSenhas> getSenhasCadastro(int codigoEmpresa)
        {
            List<ModelCentralSenhas> mostrarSenhas = new();
            string query = "SELECT id, id_empresa, tipo, descricao, caminho_link, login, senha, observacao, ativo, id_grupo_usuario " +
                          "FROM senha WHERE ativo = TRUE AND id_empresa = @IDEMPRESA";
            try
            {
                conectarPostgreSQL();
                NpgsqlCommand mostrarDados = new(query, postgreConnection);
                mostrarDados.Parameters.AddWithValue("@IDEMPRESA", codigoEmpresa);
                NpgsqlDataReader reader = mostrarDados.ExecuteReader();
                while (reader.Read())
                {
                    ModelCentralSenhas senhas = new();
                    // Ordinals follow the SELECT column order: 0 is id, 1 is id_empresa and 8 is
                    // ativo. Reordering the SELECT means updating these indices. Text columns and
                    // id_grupo_usuario are read by name through GetSafeString and GetSafeInt32.
                    senhas.Id = reader.GetInt32(0);
                    senhas.IdEmpresa = reader.GetInt32(1);
                    senhas.Tipo = GetSafeString(reader, "tipo");                    
                    senhas.Descricao = GetSafeString(reader, "descricao");
                    senhas.CaminhoLink = GetSafeString(reader, "caminho_link");
                    senhas.Login = GetSafeString(reader, "login");
                    senhas.Senha = GetSafeString(reader, "senha");
                    senhas.Observacao = GetSafeString(reader, "observacao");
                    // Because of WHERE ativo = TRUE this is always true for rows returned here.
                    senhas.Ativo = reader.GetBoolean(8);
                    senhas.IdGrupoUsuario = GetSafeInt32(reader,"id_grupo_usuario");
                    mostrarSenhas.Add(senhas);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                desconectarPostgreSQL();
            }
            return mostrarSenhas;
        }

        /// <summary>
        /// Appends one audit row for a record and a user. Nothing is returned, and a failure is
        /// only shown to the user.
        /// </summary>
        internal void inserirLog(ModelCentralSenhasLog log)
        {
            string query = "INSERT INTO senha_log (id_senha, id_usuario, acao, descricao, data_hora) VALUES(@IDSENHA, @IDUSUARIO, @ACAO, @DESCRICAO, @DATAHORA)";

            try
            {
                conectarPostgreSQL();
                NpgsqlCommand insert = new(query, postgreConnection);
                insert.Parameters.AddWithValue("@IDSENHA", log.IdSenha);
                insert.Parameters.AddWithValue("@IDUSUARIO", log.IdUsuario);
                insert.Parameters.AddWithValue("@ACAO", log.Acao);
                insert.Parameters.AddWithValue("@DESCRICAO", log.Descricao);
                insert.Parameters.AddWithValue("@DATAHORA", log.DataHora);
                insert.ExecuteNonQuery();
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
        /// Overwrites every editable column of the row whose id is senha.Id and sets ativo back to
        /// TRUE, so updating a removed record makes it visible again. If no row has that id, zero
        /// rows change and nothing is reported.
        /// </summary>
        internal void atualizarSenha(ModelCentralSenhas senha)
        {
            string query = "UPDATE senha SET id_empresa = @IDEMPRESA, tipo = @TIPO, descricao = @DESCRICAO, caminho_link = @CAMINHO, login = @LOGIN, " +
                "senha = @SENHA, observacao = @OBSERVACAO, ativo = TRUE, id_grupo_usuario = @IDGRUPOUSUARIO WHERE id = @ID;";
            try
            {
                conectarPostgreSQL();
                NpgsqlCommand update = new(query, postgreConnection);
                update.Parameters.AddWithValue("@IDEMPRESA", senha.IdEmpresa);
                update.Parameters.AddWithValue("@TIPO", senha.Tipo);
                update.Parameters.AddWithValue("@DESCRICAO", senha.Descricao);
                update.Parameters.AddWithValue("@CAMINHO", SetNullableString(senha.CaminhoLink));
                update.Parameters.AddWithValue("@LOGIN", SetNullableString(senha.Login));
                update.Parameters.AddWithValue("@SENHA", senha.Senha);
                update.Parameters.AddWithValue("@OBSERVACAO", senha.Observacao);
                update.Parameters.AddWithValue("@ID", senha.Id);
                update.Parameters.AddWithValue("@IDGRUPOUSUARIO", senha.IdGrupoUsuario);
                update.ExecuteNonQuery();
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
        /// Soft delete: the row, and any senha_log rows that refer to its id, stay in the database.
        /// Only the ativo = TRUE filters hide it.
        /// </summary>
        internal void excluirSenha(int codigoSenha)
        {
            string query = "UPDATE senha SET ativo = FALSE WHERE id = @ID";
            try
            {
                conectarPostgreSQL();
                NpgsqlCommand update = new(query, postgreConnection);
                update.Parameters.AddWithValue("@ID", codigoSenha);
                update.ExecuteNonQuery();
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
        /// Searches active records of all companies by a free-text term and returns each hit paired
        /// with its company name and document.
        /// </summary>
        internal List<ModelEmpresaSenha> getSenhasCopiar(string parametroPesquisa)
        {
            List<ModelEmpresaSenha> mostrarSenhas = new();
            // Read once per call. Only records whose user group has hierarquia greater than or
            // equal to this value are returned, so a user at level 2 sees groups at levels 2, 3
            // and higher, but not level 1.
            int hierarquia = VariavelGlobal.Hierarquia;
            // The three SELECTs share the same joins and filters and differ only in the column
            // matched by LIKE: company name, documento or descricao. UNION removes duplicate rows,
            // so a record matching several columns appears once. Two different records with
            // identical selected columns also collapse into one row.
            string query = "SELECT empresa.nome, documento, descricao, caminho_link, login, senha, observacao " +
                "FROM senha INNER JOIN empresa ON empresa.id = senha.id_empresa INNER JOIN grupo_usuario ON grupo_usuario.id = senha.id_grupo_usuario " +
                "WHERE senha.ativo = TRUE AND grupo_usuario.hierarquia >= @HIERARQUIA AND empresa.nome like @PARAMETROPESQUISA UNION " +

                "SELECT empresa.nome, documento, descricao, caminho_link, login, senha, observacao " +
                "FROM senha INNER JOIN empresa ON empresa.id = senha.id_empresa INNER JOIN grupo_usuario ON grupo_usuario.id = senha.id_grupo_usuario " + 
                "WHERE senha.ativo = TRUE AND grupo_usuario.hierarquia >= @HIERARQUIA AND documento like @PARAMETROPESQUISA UNION " +

                "SELECT empresa.nome, documento, descricao, caminho_link, login, senha, observacao " +
                "FROM senha INNER JOIN empresa ON empresa.id = senha.id_empresa INNER JOIN grupo_usuario ON grupo_usuario.id = senha.id_grupo_usuario " +
                "WHERE senha.ativo = TRUE AND grupo_usuario.hierarquia >= @HIERARQUIA AND descricao like @PARAMETROPESQUISA ";

            try
            {
                conectarPostgreSQL();
                NpgsqlCommand mostrarDados = new(query, postgreConnection);
                // The term is wrapped in %, so "ab" becomes "%ab%" and matches anywhere in the
                // column. PostgreSQL LIKE is case-sensitive. An empty term gives "%%", which
                // matches every non-null value and lists all visible records. A % or _ typed by
                // the user also acts as a wildcard.
                mostrarDados.Parameters.AddWithValue("@PARAMETROPESQUISA", "%" + parametroPesquisa + "%");
                mostrarDados.Parameters.AddWithValue("@HIERARQUIA", hierarquia);
                NpgsqlDataReader reader = mostrarDados.ExecuteReader();
                while (reader.Read())
                {
                    ModelEmpresaSenha empresaSenha = new();
                    empresaSenha.Empresa = new();
                    empresaSenha.SenhasDiversas = new();
                    // Nome, documento, descricao and senha are read by ordinal with GetString,
                    // while the other three text columns go through GetSafeString by name.
                    empresaSenha.Empresa.Nome = reader.GetString(0);
                    empresaSenha.Empresa.Documento = reader.GetString(1);
                    empresaSenha.SenhasDiversas.Descricao = reader.GetString(2);
                    empresaSenha.SenhasDiversas.CaminhoLink = GetSafeString(reader, "caminho_link");
                    empresaSenha.SenhasDiversas.Login = GetSafeString(reader, "login");
                    empresaSenha.SenhasDiversas.Senha = reader.GetString(5);
                    empresaSenha.SenhasDiversas.Observacao = GetSafeString(reader, "observacao");
                    mostrarSenhas.Add(empresaSenha);
                }
                // The reader is closed inside the try, before finally disconnects, on the success
                // path.
                reader.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                desconectarPostgreSQL();
            }
            // As in getSenhasCadastro, a failure returns the rows read before the error, possibly
            // an empty list.
            return mostrarSenhas;
        }
    }
}
