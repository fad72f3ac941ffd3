using System;

namespace GalmeLio.Utilitario.CentralSenhas
{
    /// <summary>
    /// Model com os dados de log da central de senhas
    /// </summary>
    class ModelCentralSenhasLog
    {
        public int Id { get; set; }
        public int IdSenha { get; set; }
        public int IdUsuario { get; set; }
        /// <summary>
        /// Acao and Descricao are free text; nothing in this class limits their length or values.
        /// </summary>
        public string Acao { get; set; }
        public string Descricao { get; set; }
        public DateTime DataHora { get; set; }
    }
}
