/*
 * Reads and writes the empresa table in PostgreSQL through Npgsql, on the postgreConnection field
 * inherited from ConexaoPadrao. Each method calls conectarPostgreSQL, runs one parameterized
 * command, and calls desconectarPostgreSQL in finally, so the connection is closed even when the
 * command fails. Reads map each row to a ModelCadastrarEmpresa, mostly by column name through
 * GetSafeString, while writes pass optional fields through SetNullableString. Exceptions are
 * caught and shown in a MessageBox instead of being thrown, so on failure a caller gets a partial
 * or empty list, false, or no write, with no error returned. Listing and the duplicate check only
 * consider rows with ativo = TRUE.
 */
using GalmeLio.Funcoes.Conexao;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;

namespace GalmeLio.Gerencial.ControleEmpresa
{
    class SGBDCadastrarEmpresa : ConexaoPadrao
    {
        /// <summary>
        /// Returns every active company, sorted by nome.
        /// </summary>
        public List<ModelCadastrarEmpresa> getEmpresas()
        {
            List<ModelCadastrarEmpresa> lista = new List<ModelCadastrarEmpresa>();

            // ORDER BY 2 sorts by the second selected column, nome. The column order also matters
            // because id and ativo are read by position (0 and 7), not by name.
            string sql = "SELECT id, nome, tipo_documento, "
                + "documento, cei, nome_responsavel, email, "
                + "ativo, nome_fantasia, regime_tributario, "
                + "endereco_rua, endereco_numero, endereco_bairro, "
                + "endereco_cidade, endereco_uf, endereco_cep, "
                + "endereco_complemento, inscricao_estadual FROM empresa WHERE ativo = TRUE ORDER BY 2";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand cmd = new NpgsqlCommand(sql, postgreConnection);
                NpgsqlDataReader dataReader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dataReader.Read())
                {
                    ModelCadastrarEmpresa empresa = new ModelCadastrarEmpresa();
                    // Position 0 must stay id.
                    empresa.Id = dataReader.GetInt32(0);
                    empresa.Nome = GetSafeString(dataReader, "nome");
                    empresa.TipoDocumento = GetSafeString(dataReader, "tipo_documento");
                    empresa.Documento = GetSafeString(dataReader, "documento");
                    empresa.CEI = GetSafeString(dataReader, "cei");
                    empresa.NomeResponsavel = GetSafeString(dataReader, "nome_responsavel");
                    empresa.Email = GetSafeString(dataReader, "email");
                    // Position 7 is ativo in the SELECT list; moving a column ahead of it breaks
                    // this read.
                    empresa.Ativo = dataReader.GetBoolean(7);
                    empresa.NomeFantasia = GetSafeString(dataReader, "nome_fantasia");
                    empresa.RegimeTributario = GetSafeString(dataReader, "regime_tributario");
                    empresa.EnderecoRua = GetSafeString(dataReader, "endereco_rua");
                    empresa.EnderecoNumero = GetSafeString(dataReader, "endereco_numero");
                    empresa.EnderecoBairro = GetSafeString(dataReader, "endereco_bairro");
                    empresa.EnderecoCidade = GetSafeString(dataReader, "endereco_cidade");
                    empresa.EnderecoUF = GetSafeString(dataReader, "endereco_uf");
                    empresa.EnderecoCEP = GetSafeString(dataReader, "endereco_cep");
                    empresa.EnderecoComplemento = GetSafeString(dataReader, "endereco_complemento");
                    empresa.IE = GetSafeString(dataReader, "inscricao_estadual");
                    lista.Add(empresa);
                }

                // Reached only when every row was read; the connection is still closed in finally
                // either way.
                dataReader.Close();
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included. The rows added before the
                // failure are still returned.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                desconectarPostgreSQL();
            }

            // Never null: empty when there are no active rows or when the query fails before the
            // first row.
            return lista;
        }

        /// <summary>
        /// Searches active companies whose nome, documento, cei or nome_responsavel contains
        /// parametroPesquisa.
        /// </summary>
        public List<ModelCadastrarEmpresa> getEmpresas(string parametroPesquisa)
        {
            List<ModelCadastrarEmpresa> lista = new List<ModelCadastrarEmpresa>();

            string coluna = "id, nome, tipo_documento, "
                + "documento, cei, nome_responsavel, email, ativo, nome_fantasia, "
                + "regime_tributario, endereco_rua, endereco_numero, endereco_bairro, "
                + "endereco_cidade, endereco_uf, endereco_cep, "
                + "endereco_complemento, inscricao_estadual ";
            // Every branch of the union repeats this filter, so inactive rows never match.
            string tabela = "FROM empresa WHERE ativo = TRUE ";
            // Each fragment ends one SELECT with its own LIKE condition and joins the next with
            // UNION. The last fragment has no UNION.
            string coluna1 = "AND nome LIKE @PARAMETROPESQUISA UNION ";
            string coluna2 = "AND documento LIKE @PARAMETROPESQUISA UNION ";
            string coluna3 = "AND cei LIKE @PARAMETROPESQUISA UNION ";
            string coluna4 = "AND nome_responsavel LIKE @PARAMETROPESQUISA";
            // Builds four SELECTs with identical column lists, e.g. SELECT id, … FROM empresa
            // WHERE ativo = TRUE AND nome LIKE @PARAMETROPESQUISA UNION SELECT …. UNION drops
            // duplicate rows, so a company matching on both nome and documento is listed once.
            // There is no ORDER BY, so the row order is not defined.
            string sql = "SELECT " + coluna + tabela + coluna1 + "SELECT " + coluna + tabela + coluna2 + "SELECT " + coluna + tabela + coluna3 + "SELECT " + coluna + tabela + coluna4;
            try
            {
                conectarPostgreSQL();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, postgreConnection);
                // The value is wrapped in % for a substring match: "123" becomes "%123%" and
                // matches documento "00123456". PostgreSQL LIKE is case-sensitive. An empty or
                // null argument gives "%%", which matches every active row with a non-null value
                // in any of the four columns.
                cmd.Parameters.AddWithValue("@PARAMETROPESQUISA", "%" + parametroPesquisa + "%");
                NpgsqlDataReader dataReader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                while (dataReader.Read())
                {
                    ModelCadastrarEmpresa empresa = new ModelCadastrarEmpresa();
                    // Same positional reads as the unfiltered listing; all four SELECTs keep id
                    // first and ativo eighth.
                    empresa.Id = dataReader.GetInt32(0);
                    empresa.Nome = GetSafeString(dataReader, "nome");
                    empresa.TipoDocumento = GetSafeString(dataReader, "tipo_documento");
                    empresa.Documento = GetSafeString(dataReader, "documento");
                    empresa.CEI = GetSafeString(dataReader, "cei");
                    empresa.NomeResponsavel = GetSafeString(dataReader, "nome_responsavel");
                    empresa.Email = GetSafeString(dataReader, "email");
                    empresa.Ativo = dataReader.GetBoolean(7);
                    empresa.NomeFantasia = GetSafeString(dataReader, "nome_fantasia");
                    empresa.RegimeTributario = GetSafeString(dataReader, "regime_tributario");
                    empresa.EnderecoRua = GetSafeString(dataReader, "endereco_rua");
                    empresa.EnderecoNumero = GetSafeString(dataReader, "endereco_numero");
                    empresa.EnderecoBairro = GetSafeString(dataReader, "endereco_bairro");
                    empresa.EnderecoCidade = GetSafeString(dataReader, "endereco_cidade");
                    empresa.EnderecoUF = GetSafeString(dataReader, "endereco_uf");
                    empresa.EnderecoCEP = GetSafeString(dataReader, "endereco_cep");
                    empresa.EnderecoComplemento = GetSafeString(dataReader, "endereco_complemento");
                    empresa.IE = GetSafeString(dataReader, "inscricao_estadual");
                    lista.Add(empresa);
                }
                dataReader.Close();
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                desconectarPostgreSQL();
            }
            return lista;
        }

        /// <summary>
        /// Inserts a new company that is always active. id is not in the column list, so its value
        /// comes from the table's default.
        /// </summary>
        public void cadastrarEmpresa(ModelCadastrarEmpresa empresa)
        {
            string sql = "INSERT INTO empresa (nome, tipo_documento, documento, "
                + "cei, nome_responsavel, email, ativo, nome_fantasia, regime_tributario, " 
                + "endereco_rua, endereco_numero, endereco_bairro, endereco_cidade, " 
                + "endereco_uf, endereco_cep, endereco_complemento, inscricao_estadual) " 
                + "VALUES(@NOME, @TIPODOCUMENTO, @DOCUMENTO, @CEI, "
                + "@NOMERESPONSAVEL, @EMAIL, TRUE, @NOMEFANTASIA, @REGIMETRIBUTARIO,  @ENDERECORUA, @ENDERECONUMERO, @ENDERECOBAIRRO, " 
                + "@ENDERECOCIDADE, @ENDERECOUF, @ENDERECOCEP, @ENDERECOCOMPLEMENTO, @INSCRICAOESTADUAL)";
           
            try
            {
                conectarPostgreSQL();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, postgreConnection);
                // Npgsql binds parameters by name, so their order here need not follow the SQL.
                // Required fields go in as-is; CEI, complemento, IE, responsável and email pass
                // through SetNullableString.
                cmd.Parameters.AddWithValue("@NOME", empresa.Nome);
                cmd.Parameters.AddWithValue("@TIPODOCUMENTO", empresa.TipoDocumento);
                cmd.Parameters.AddWithValue("@DOCUMENTO", empresa.Documento);
                cmd.Parameters.AddWithValue("@CEI", SetNullableString(empresa.CEI));
                cmd.Parameters.AddWithValue("@NOMEFANTASIA", empresa.NomeFantasia);
                cmd.Parameters.AddWithValue("@REGIMETRIBUTARIO", empresa.RegimeTributario);
                cmd.Parameters.AddWithValue("@ENDERECORUA", empresa.EnderecoRua);
                cmd.Parameters.AddWithValue("@ENDERECONUMERO", empresa.EnderecoNumero);
                cmd.Parameters.AddWithValue("@ENDERECOBAIRRO", empresa.EnderecoBairro);
                cmd.Parameters.AddWithValue("@ENDERECOCIDADE", empresa.EnderecoCidade);
                cmd.Parameters.AddWithValue("@ENDERECOUF", empresa.EnderecoUF);
                cmd.Parameters.AddWithValue("@ENDERECOCEP", empresa.EnderecoCEP);
                cmd.Parameters.AddWithValue("@ENDERECOCOMPLEMENTO", SetNullableString(empresa.EnderecoComplemento));
                cmd.Parameters.AddWithValue("@INSCRICAOESTADUAL", SetNullableString(empresa.IE));
                cmd.Parameters.AddWithValue("@NOMERESPONSAVEL", SetNullableString(empresa.NomeResponsavel));
                cmd.Parameters.AddWithValue("@EMAIL", SetNullableString(empresa.Email));
                // This insert does not check for duplicates; empresaJaCadastrada performs that
                // check separately.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // On failure, the row is not inserted and nothing tells the caller.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                desconectarPostgreSQL();
            }

        }
        /// <summary>
        /// Rewrites every editable column of the row whose id equals empresa.Id. ativo is not
        /// touched.
        /// </summary>
        internal void atualizarEmpresa(ModelCadastrarEmpresa empresa)
        {
            string sql = "UPDATE empresa SET nome = @NOME, tipo_documento = @TIPODOCUMENTO, "
                + "documento = @DOCUMENTO, cei = @CEI, nome_fantasia = @NOMEFANTASIA, regime_tributario = @REGIMETRIBUTARIO, "
                + "endereco_rua = @ENDERECORUA, endereco_numero = @ENDERECONUMERO, endereco_bairro = @ENDERECOBAIRRO, "
                + "endereco_cidade = @ENDERECOCIDADE, endereco_uf = @ENDERECOUF, endereco_cep = @ENDERECOCEP, "
                + "endereco_complemento = @ENDERECOCOMPLEMENTO, inscricao_estadual = @INSCRICAOESTADUAL, nome_responsavel = @NOMERESPONSAVEL, "
                + "email = @EMAIL WHERE id = @ID";
            try
            {
                conectarPostgreSQL();
                NpgsqlCommand cmd = new NpgsqlCommand(sql, postgreConnection);
                cmd.Parameters.AddWithValue("@NOME", empresa.Nome);
                cmd.Parameters.AddWithValue("@TIPODOCUMENTO", empresa.TipoDocumento);
                cmd.Parameters.AddWithValue("@DOCUMENTO", empresa.Documento);
                cmd.Parameters.AddWithValue("@CEI", SetNullableString(empresa.CEI));
                cmd.Parameters.AddWithValue("@NOMEFANTASIA", empresa.NomeFantasia);
                cmd.Parameters.AddWithValue("@REGIMETRIBUTARIO", empresa.RegimeTributario);
                cmd.Parameters.AddWithValue("@ENDERECORUA", empresa.EnderecoRua);
                cmd.Parameters.AddWithValue("@ENDERECONUMERO", empresa.EnderecoNumero);
                cmd.Parameters.AddWithValue("@ENDERECOBAIRRO", empresa.EnderecoBairro);
                cmd.Parameters.AddWithValue("@ENDERECOCIDADE", empresa.EnderecoCidade);
                cmd.Parameters.AddWithValue("@ENDERECOUF", empresa.EnderecoUF);
                cmd.Parameters.AddWithValue("@ENDERECOCEP", empresa.EnderecoCEP);
                cmd.Parameters.AddWithValue("@ENDERECOCOMPLEMENTO", SetNullableString(empresa.EnderecoComplemento));
                cmd.Parameters.AddWithValue("@INSCRICAOESTADUAL", SetNullableString(empresa.IE));
                cmd.Parameters.AddWithValue("@NOMERESPONSAVEL", SetNullableString(empresa.NomeResponsavel));
                cmd.Parameters.AddWithValue("@EMAIL", SetNullableString(empresa.Email));
                // If no row has this id, ExecuteNonQuery affects zero rows and no error is raised.
                cmd.Parameters.AddWithValue("@ID", empresa.Id);
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this shows only ex.Message, without the stack trace.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                desconectarPostgreSQL();
            }

        }

        /// <summary>
        /// Returns true when an active company already has the same documento and cei pair.
        /// </summary>
        public bool empresaJaCadastrada(ModelCadastrarEmpresa empresa)
        {
            bool empresaJaExiste = false;
            // In PostgreSQL, CONCAT treats NULL as an empty string. A row with documento "123" and
            // cei NULL therefore compares as "123".
            string sql = "SELECT 1 FROM empresa WHERE ativo = TRUE AND CONCAT(documento, cei) = @DOCUMENTO";

            try
            {
                conectarPostgreSQL();

                NpgsqlCommand cmd = new NpgsqlCommand(sql, postgreConnection);
                // C# concatenation also treats null as empty: Documento "123" with CEI null gives
                // "123", which matches the row described above.
                cmd.Parameters.AddWithValue("@DOCUMENTO", empresa.Documento + empresa.CEI);
                NpgsqlDataReader dataReader = cmd.ExecuteReader(System.Data.CommandBehavior.Default);

                // Any returned row means a match; the loop only tests whether at least one exists.
                while (dataReader.Read())
                {
                    empresaJaExiste = true;
                }

                dataReader.Close();
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            finally
            {
                desconectarPostgreSQL();
            }

            // Also false when the query throws, because the exception is only displayed.
            return empresaJaExiste;
        }
    }
}
