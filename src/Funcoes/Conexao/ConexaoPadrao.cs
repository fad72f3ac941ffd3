using System.Configuration;
using Npgsql;

namespace GalmeLio.Funcoes.Conexao
{
    /// <summary>
    /// Base das classes SGBD: a conexão com o PostgreSQL, cuja string de conexão fica no App.config
    /// (connectionStrings, nome "PostgreSQL"), e a leitura e gravação de colunas que aceitam NULL.
    /// </summary>
    internal class ConexaoPadrao
    {
        protected NpgsqlConnection postgreConnection;

        protected void conectarPostgreSQL()
        {
            postgreConnection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["PostgreSQL"].ConnectionString);
            postgreConnection.Open();
        }

        protected void desconectarPostgreSQL()
        {
            postgreConnection?.Close();
        }

        protected string GetSafeString(NpgsqlDataReader reader, string coluna)
        {
            int indice = reader.GetOrdinal(coluna);
            return reader.IsDBNull(indice) ? string.Empty : reader.GetString(indice);
        }

        protected int GetSafeInt32(NpgsqlDataReader reader, string coluna)
        {
            int indice = reader.GetOrdinal(coluna);
            return reader.IsDBNull(indice) ? 0 : reader.GetInt32(indice);
        }

        protected object SetNullableString(string valor)
        {
            return string.IsNullOrEmpty(valor) ? DBNull.Value : valor;
        }
    }
}
