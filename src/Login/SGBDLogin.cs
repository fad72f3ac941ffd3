/*
 * Looks up users and user-group hierarchy levels in a PostgreSQL database through the connection
 * inherited from the base class. Each method opens the connection, runs one parameterized query,
 * copies the columns of the rows it reads into its result, and closes the connection in a finally
 * block. Failures are shown in a message box and not rethrown, so callers receive a default result
 * rather than an exception. The two getUsuario overloads signal "not found" differently.
 */
using System;
using Npgsql;
using System.Data;
using System.Windows.Forms;
using GalmeLio.Gerencial.ControleUsuario;

namespace GalmeLio.Login
{
    class SGBDLogin : Funcoes.Conexao.ConexaoPadrao
    {
        /// <summary>
        /// Returns a new, empty ModelUsuario when no active user matches both login and senha.
        /// Callers must inspect its fields, such as Id left at its default, rather than test for
        /// null to detect a failed lookup.
        /// </summary>
        internal ModelUsuario getUsuario(string login, string senha)
        {
            ModelUsuario model = new ModelUsuario();
            string stringSQLPesquisaLogin = "SELECT id, nome, login, senha, id_grupo_usuario, email, ativo FROM usuario WHERE login = @LOGIN AND senha = @SENHA AND ativo = TRUE";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand Command = new NpgsqlCommand(stringSQLPesquisaLogin, postgreConnection);
                
                Command.Parameters.AddWithValue("@LOGIN", login);
                Command.Parameters.AddWithValue("@SENHA", senha);
                NpgsqlDataReader DataReader = Command.ExecuteReader(CommandBehavior.Default);

                // If several rows match, each one overwrites the same model, so the last row read
                // is the one returned.
                while (DataReader.Read())
                {
                    model.Id = DataReader.GetInt32(0);
                    model.Nome = DataReader.GetString(1);
                    model.Login = DataReader.GetString(2);
                    model.Senha = DataReader.GetString(3);
                    model.IdGrupoUsuario = DataReader.GetInt32(4);
                    model.Email = DataReader.GetString(5);
                    model.Ativo = DataReader.GetBoolean(6);
                }

                DataReader.Close();
            }
            catch (Exception Erro)
            {
                // The exception is shown and then swallowed, so the model returned may be empty or
                // only partly filled.
                MessageBox.Show(Erro.ToString());
            }
            finally
            {
                desconectarPostgreSQL();
            }

            return model;
        }

        /// <summary>
        /// Returns 0 both when no grupo_usuario row has this id and when the query fails. A caller
        /// therefore can't tell either case apart from a stored level of 0.
        /// </summary>
        internal int getHierarquia(int idGrupoUsuario)
        {
            int intRetorno = 0;

            string stringSQLPesquisaLogin = "SELECT hierarquia FROM grupo_usuario WHERE id = @IDGRUPOUSUARIO";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand Command = new NpgsqlCommand(stringSQLPesquisaLogin, postgreConnection);

                Command.Parameters.AddWithValue("@IDGRUPOUSUARIO", idGrupoUsuario);
                NpgsqlDataReader DataReader = Command.ExecuteReader(CommandBehavior.Default);

                while (DataReader.Read())
                {
                    intRetorno = GetSafeInt32(DataReader, "hierarquia");
                }

                DataReader.Close();
            }
            catch (Exception Erro)
            {
                MessageBox.Show(Erro.ToString());
            }
            finally
            {
                desconectarPostgreSQL();
            }
            return intRetorno;
        }

            /// <summary>
            /// Unlike the two-argument overload, this returns null when no active user has the
            /// login. The model it fills never sets Id or IdGrupoUsuario.
            /// </summary>
            public ModelUsuario getUsuario(string login)
        {
            ModelUsuario model = null;
            string stringSQLPesquisaLogin = "SELECT nome, login, senha, email, Ativo FROM usuario WHERE login = @LOGIN AND ativo = TRUE";

            //Incio do try
            try
            {
                //Executa metodo na classe de Banco de Dados para se conectar
                conectarPostgreSQL();

                NpgsqlCommand Command = new NpgsqlCommand(stringSQLPesquisaLogin, postgreConnection);
                
                //Adiciona os parametros que serão usados no select
                Command.Parameters.AddWithValue("@LOGIN", login);

                NpgsqlDataReader DataReader = Command.ExecuteReader(CommandBehavior.Default);

                //Enquanto o leitor de arquivo estiver lendo as tabelas do banco de dados, ele fará a pesquisa
                while (DataReader.Read())
                {
                    // A fresh model is created for each row, so only the last matching row
                    // survives.
                    model = new ModelUsuario();
                    model.Nome = DataReader.GetString(0);
                    model.Login = DataReader.GetString(1);
                    model.Senha = DataReader.GetString(2);
                    model.Email = DataReader.GetString(3);
                    model.Ativo = DataReader.GetBoolean(4);
                }

                //Fecha o Data Reader
                DataReader.Close();
            }
            //Fim do try
            //Inicio do catch
            catch (Exception Erro)
            {
                MessageBox.Show(Erro.ToString());
            }
            //Fim do catch, inicio do finally
            finally
            {
                // The connection is closed even after an error, so every call opens its own with
                // conectarPostgreSQL.
                desconectarPostgreSQL();
            }
            //Fim do finally

            return model;
        }
    }
}
