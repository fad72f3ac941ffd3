/*
 * Stores and queries digital certificates and their action log in PostgreSQL, using the connection
 * helpers this class inherits. Every method has the same shape: it opens the connection, runs one
 * parameterized Npgsql command, copies the rows into models, and disconnects in finally. Errors
 * are never rethrown. They are shown in a message box and the method returns its default result,
 * so a caller cannot tell a failure from an empty answer. Deletion only clears the active flag,
 * and every read here filters out inactive certificates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Npgsql;
using GalmeLio.Funcoes.Configuracao;

namespace GalmeLio.Utilitario.CertificadoDigital
{
    class SGBDCertificadoDigital : Funcoes.Conexao.ConexaoPadrao
    {
        /// <summary>
        /// Inserts a new certificate, always marked active, and returns the id the database
        /// generates through RETURNING. For example, a row assigned id 15 makes this method return
        /// 15. On any error the message is shown and 0 is returned, so callers should treat 0 as
        /// failure.
        /// </summary>
        public int cadastrarCertificadoDigital(ModelCertificadoDigital certificadoDigital)
        {
            int idCertificado = 0;

            string query = "INSERT INTO certificado_digital (id_empresa, senha, vencimento, observacao, arquivo, ativo, id_grupo_usuario)" +
                " VALUES(@IDEMPRESA, @SENHA, @VENCIMENTO, @OBSERVACAO, @ARQUIVO, TRUE, @IDGRUPOUSUARIO) RETURNING id;";

            try
            {
                conectarPostgreSQL();
                NpgsqlCommand criarCertificadoDigital = new NpgsqlCommand(query, postgreConnection);

                criarCertificadoDigital.Parameters.AddWithValue("@IDEMPRESA", certificadoDigital.IdEmpresa);
                criarCertificadoDigital.Parameters.AddWithValue("@SENHA", certificadoDigital.Senha);
                criarCertificadoDigital.Parameters.AddWithValue("@VENCIMENTO", certificadoDigital.Vencimento);
                criarCertificadoDigital.Parameters.AddWithValue("@OBSERVACAO", SetNullableString(certificadoDigital.Observacao));
                // Arquivo holds the certificate file's bytes; among the reads here, only
                // getCertificado loads them back.
                criarCertificadoDigital.Parameters.AddWithValue("@ARQUIVO", certificadoDigital.Arquivo);
                criarCertificadoDigital.Parameters.AddWithValue("@IDGRUPOUSUARIO", certificadoDigital.IdGrupoUsuario);

                // ExecuteScalar yields the first column of the first row, which is the id produced
                // by RETURNING.
                idCertificado = Convert.ToInt32(criarCertificadoDigital.ExecuteScalar());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs after both success and failure, so the disconnect happens whether or not
                // the insert worked.
                desconectarPostgreSQL();
            }

            return idCertificado;
        }

        /// <summary>
        /// Método responsável por excluir um certificado
        /// </summary>
        /// <param name="codigoCertificado">Código do certificado a ser excluído</param>
        internal void excluirCertificado(int codigoCertificado)
        {
            //query que atualiza os dados do cadastro
            string query = "UPDATE certificado_digital SET ativo = FALSE WHERE id = @ID";

            // Only sets ativo to FALSE, so the row stays in the table while every query here stops
            // returning it. An unknown id updates zero rows and raises no error.
            try
            {
                conectarPostgreSQL();
                NpgsqlCommand deletarCertificado = new NpgsqlCommand(query, postgreConnection);

                //adiciona os paramentros, de acordo com o campo
                deletarCertificado.Parameters.AddWithValue("@ID", codigoCertificado);

                //executa o commando no banco
                deletarCertificado.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this shows only the exception message, without the
                // stack trace.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                desconectarPostgreSQL();
            }
        }

        /// <summary>
        /// Método responsável por buscar os certificados da empresa no banco de dados
        /// </summary>
        /// <param name="codigoEmpresa">Código da empresa para filtrar certificados</param>
        /// <returns>Retorna uma lista de ModelCertificadoDigital</returns>
        internal List<ModelCertificadoDigital> getCertificados(int codigoEmpresa)
        {
            // The list stays empty both when the company has no active certificates and when the
            // query fails.
            List<ModelCertificadoDigital> certificados = new List<ModelCertificadoDigital>();

            //query responsável por trazer os dados do certificado digital
            string query = "SELECT id, " +
                "id_empresa, " +
                "senha, " +
                "vencimento, " +
                "observacao, " +
                "id_grupo_usuario " +
                "FROM certificado_digital " +
                "WHERE ativo = TRUE AND id_empresa = @IDEMPRESA";

            try
            {
                conectarPostgreSQL();
                NpgsqlCommand pesquisarCertificados = new NpgsqlCommand(query, postgreConnection);

                pesquisarCertificados.Parameters.AddWithValue("@IDEMPRESA", codigoEmpresa);

                var reader = pesquisarCertificados.ExecuteReader();

                while (reader.Read())
                {
                    // arquivo is not selected, so these models carry no file bytes; getCertificado
                    // is the call that fetches them.
                    ModelCertificadoDigital certificado = new ModelCertificadoDigital();

                    // Id, IdEmpresa and Vencimento are read by position, so indexes 0, 1 and 3
                    // must follow the SELECT column order. The other fields are read by column
                    // name.
                    certificado.Id = reader.GetInt32(0);
                    certificado.IdEmpresa = reader.GetInt32(1);
                    certificado.Senha = GetSafeString(reader, "senha");
                    certificado.Vencimento = reader.GetDateTime(3);
                    certificado.Observacao = GetSafeString(reader, "observacao");
                    certificado.IdGrupoUsuario = GetSafeInt32(reader, "id_grupo_usuario");


                    certificados.Add(certificado);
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

            return certificados;
        }

        /// <summary>
        /// Método responsável por retornar o arquivo e senha do certificado
        /// </summary>
        /// <param name="idCertificado">Id do certificado</param>
        /// <returns>Retorna um objeto certificado populado</returns>
        internal ModelCertificadoDigital getCertificado(int idCertificado)
        {
            // This object is returned even when no active row matches; in that case Senha and
            // Arquivo keep the values a fresh model starts with.
            ModelCertificadoDigital certificadoDigital = new ModelCertificadoDigital();

            //query responsável por pesquisar os dados do certificado
            string query = "SELECT senha, arquivo " +
                            "FROM certificado_digital " +
                            "WHERE ativo = TRUE AND id = @IDCERTIFICADO";

            try
            {
                conectarPostgreSQL();
                NpgsqlCommand pesquisarCertificado = new NpgsqlCommand(query, postgreConnection);

                pesquisarCertificado.Parameters.AddWithValue("@IDCERTIFICADO", idCertificado);

                var reader = pesquisarCertificado.ExecuteReader();

                // Each matching row is copied into the same object, so if more than one row came
                // back, the last one would win.
                while (reader.Read())
                {
                    certificadoDigital.Senha = GetSafeString(reader, "senha");
                    // arquivo is read by position and cast directly to a byte array, so the column
                    // must hold binary data. A NULL would come back as DBNull, and the cast would
                    // throw into the catch below.
                    certificadoDigital.Arquivo = (byte[])reader.GetValue(1);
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

            return certificadoDigital;
        }

        /// <summary>
        /// Método responsável por inserir log de certificado digital
        /// </summary>
        /// <param name="certificadoDigitalLog">Model com os dados do log do certificado</param>
        public void inserirLog(ModelCertificadoDigitalLog certificadoDigitalLog)
        {
            //query responsável por inserir o log
            string query = "INSERT INTO certificado_digital_log (" +
               " id_certificado_digital," +
               " id_usuario," +
               " acao," +
               " descricao_log," +
               " instalado_para," +
               " descricao," +
               " data_hora)" +
               " VALUES(" +
               "@IDCERTIFICADO, " +
               "@IDUSUARIO, " +
               "@ACAO, " +
               "@DESCRICAOLOG, " +
               "@INSTALADOPARA, " +
               "@DESCRICAO, " +
               "@DATAHORA)";

            try
            {
                conectarPostgreSQL();
                NpgsqlCommand inserirCertificadoDigitalLog = new NpgsqlCommand(query, postgreConnection);

                inserirCertificadoDigitalLog.Parameters.AddWithValue("@IDCERTIFICADO", certificadoDigitalLog.IdCertificadoDigital);
                inserirCertificadoDigitalLog.Parameters.AddWithValue("@IDUSUARIO", certificadoDigitalLog.IdUsuario);
                inserirCertificadoDigitalLog.Parameters.AddWithValue("@ACAO", certificadoDigitalLog.Acao);
                inserirCertificadoDigitalLog.Parameters.AddWithValue("@DESCRICAOLOG", certificadoDigitalLog.DescricaoLog);
                // InstaladoPara and DescricaoUsuario are optional and go through the
                // nullable-string helper; DescricaoUsuario is stored in the descricao column.
                inserirCertificadoDigitalLog.Parameters.AddWithValue("@INSTALADOPARA", SetNullableString(certificadoDigitalLog.InstaladoPara));
                inserirCertificadoDigitalLog.Parameters.AddWithValue("@DESCRICAO", SetNullableString(certificadoDigitalLog.DescricaoUsuario));
                // The stored timestamp is the caller's DataHora, not the database clock.
                inserirCertificadoDigitalLog.Parameters.AddWithValue("@DATAHORA", certificadoDigitalLog.DataHora);

                inserirCertificadoDigitalLog.ExecuteNonQuery();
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
        /// Método responsável por trazer a pesquisa de empresas e seus certificados
        /// </summary>
        /// <param name="parametroPesquisa">Parâmetro usado na query</param>
        /// <returns>Retorna uma lista de empresas</returns>
        internal List<ModelEmpresaCertificado> getEmpresaCertificados(string parametroPesquisa)
        {
            // The list is empty on failure or when nothing matches. Each element pairs a company
            // with one certificate, so a company with three matching certificates appears three
            // times.
            List<ModelEmpresaCertificado> empresasCertificados = new List<ModelEmpresaCertificado>();

            //Lógica para pegar hierarquias iguais ou maiores, por conta de pegar outros grupos
            int hierarquia = VariavelGlobal.Hierarquia;

            // Four SELECTs share the same columns, joins and filters and differ only in the field
            // matched with LIKE: company name, documento, cei or nome_responsavel. UNION drops
            // duplicate rows, so a certificate that matches in two fields appears once, and the
            // final ORDER BY vencimento sorts the combined result. The hierarchy filter keeps only
            // certificates whose user group has a hierarquia value equal to or greater than the
            // one in VariavelGlobal.Hierarquia.
            string query = "SELECT" +
                " certificado_digital.id," +
                " empresa.nome," +
                " tipo_documento," +
                " documento," +
                " cei," +
                " nome_responsavel," +
                " senha," +
                " vencimento," +
                " observacao" +
                " FROM empresa INNER JOIN certificado_digital ON(certificado_digital.id_empresa = empresa.id)" +
                " INNER JOIN grupo_usuario ON (grupo_usuario.id = certificado_digital.id_grupo_usuario)" +
                " WHERE empresa.ativo = TRUE AND certificado_digital.ativo = TRUE AND" +
                " empresa.nome LIKE @PARAMETROPESQUISA" +
                " AND grupo_usuario.hierarquia >= @HIERARQUIA" +
                " UNION" +
                " SELECT" +
                " certificado_digital.id," +
                " empresa.nome," +
                " tipo_documento," +
                " documento," +
                " cei," +
                " nome_responsavel," +
                " senha," +
                " vencimento," +
                " observacao" +
                " FROM empresa INNER JOIN certificado_digital ON(certificado_digital.id_empresa = empresa.id)" +
                " INNER JOIN grupo_usuario ON (grupo_usuario.id = certificado_digital.id_grupo_usuario)" +
                " WHERE empresa.ativo = TRUE AND certificado_digital.ativo = TRUE AND" +
                " documento LIKE @PARAMETROPESQUISA" +
                " AND grupo_usuario.hierarquia >= @HIERARQUIA" +
                " UNION" +
                " SELECT" +
                " certificado_digital.id," +
                " empresa.nome," +
                " tipo_documento," +
                " documento," +
                " cei," +
                " nome_responsavel," +
                " senha," +
                " vencimento," +
                " observacao" +
                " FROM empresa INNER JOIN certificado_digital ON(certificado_digital.id_empresa = empresa.id)" +
                " INNER JOIN grupo_usuario ON (grupo_usuario.id = certificado_digital.id_grupo_usuario)" +
                " WHERE empresa.ativo = TRUE AND certificado_digital.ativo = TRUE AND" +
                " cei LIKE @PARAMETROPESQUISA" +
                " AND grupo_usuario.hierarquia >= @HIERARQUIA" +
                " UNION" +
                " SELECT" +
                " certificado_digital.id," +
                " empresa.nome," +
                " tipo_documento," +
                " documento," +
                " cei," +
                " nome_responsavel," +
                " senha," +
                " vencimento," +
                " observacao" +
                " FROM empresa INNER JOIN certificado_digital ON(certificado_digital.id_empresa = empresa.id)" +
                " INNER JOIN grupo_usuario ON (grupo_usuario.id = certificado_digital.id_grupo_usuario)" +
                " WHERE empresa.ativo = TRUE AND certificado_digital.ativo = TRUE AND" +
                " nome_responsavel LIKE @PARAMETROPESQUISA" +
                " AND grupo_usuario.hierarquia >= @HIERARQUIA" +
                " ORDER BY vencimento; ";

            try
            {
                conectarPostgreSQL();
                NpgsqlCommand pesquisarEmpresaCertificados = new NpgsqlCommand(query, postgreConnection);

                // The search text is wrapped in % for a substring match, so "123" becomes "%123%".
                // An empty or null argument gives "%%", which matches every certificate whose
                // company name is not null. LIKE in PostgreSQL is case-sensitive.
                pesquisarEmpresaCertificados.Parameters.AddWithValue("@PARAMETROPESQUISA", "%" + parametroPesquisa + "%");
                pesquisarEmpresaCertificados.Parameters.AddWithValue("@HIERARQUIA", hierarquia);

                var reader = pesquisarEmpresaCertificados.ExecuteReader();

                while (reader.Read())
                {
                    ModelEmpresaCertificado empresaCertificado = new ModelEmpresaCertificado();
                    // Each row gets new Empresa and CertificadoDigital objects, and only the
                    // selected fields are filled, so Empresa carries no id.
                    empresaCertificado.Empresa = new Gerencial.ControleEmpresa.ModelCadastrarEmpresa();
                    empresaCertificado.CertificadoDigital = new ModelCertificadoDigital();

                    // Id and Vencimento are read by position: 0 is certificado_digital.id and 7 is
                    // vencimento in the SELECT list. Reordering those columns shifts these
                    // indexes.
                    empresaCertificado.CertificadoDigital.Id = reader.GetInt32(0);
                    empresaCertificado.Empresa.Nome = GetSafeString(reader, "nome");
                    empresaCertificado.Empresa.TipoDocumento = GetSafeString(reader, "tipo_documento");
                    empresaCertificado.Empresa.Documento = GetSafeString(reader, "documento");
                    empresaCertificado.Empresa.CEI = GetSafeString(reader, "cei");
                    empresaCertificado.Empresa.NomeResponsavel = GetSafeString(reader, "nome_responsavel");
                    empresaCertificado.CertificadoDigital.Senha = GetSafeString(reader, "senha");
                    empresaCertificado.CertificadoDigital.Vencimento = reader.GetDateTime(7);
                    empresaCertificado.CertificadoDigital.Observacao = GetSafeString(reader, "observacao");

                    empresasCertificados.Add(empresaCertificado);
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

            return empresasCertificados;
        }

        /// <summary>
        /// Método responsável por retornar a lista de certificados vencidos até a data informada
        /// </summary>
        /// <param name="data">Data parâmetro</param>
        /// <returns>Retorna uma lista de certificados</returns>
        internal List<ModelCertificadoVencido> getCertificadosVencidos(DateTime data)
        {
            // Collects certificates whose vencimento is on or before the given date, earliest
            // first. Only the certificate's active flag is checked here: there is no
            // company-active or user-group filter.
            List<ModelCertificadoVencido> certificados = new List<ModelCertificadoVencido>();

            // Because <= includes the boundary, passing a date 30 days ahead lists both
            // certificates that have already expired and those expiring within that window.
            string query = "SELECT vencimento, nome, documento " +
                "FROM certificado_digital" +
                " INNER JOIN empresa ON empresa.id = certificado_digital.id_empresa " +
                "WHERE vencimento <= @DATA AND certificado_digital.ativo = TRUE " +
                "ORDER BY vencimento";

            try
            {
                conectarPostgreSQL();
                NpgsqlCommand pesquisarCertificadosVencidos = new NpgsqlCommand(query, postgreConnection);

                pesquisarCertificadosVencidos.Parameters.AddWithValue("@DATA", data);

                var reader = pesquisarCertificadosVencidos.ExecuteReader();

                while (reader.Read())
                {
                    ModelCertificadoVencido certificado = new ModelCertificadoVencido();

                    certificado.Vencimento = reader.GetDateTime(0);
                    certificado.Empresa = GetSafeString(reader, "nome");
                    certificado.Documento = GetSafeString(reader, "documento");

                    certificados.Add(certificado);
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

            return certificados;
        }
    }
}
