/*
 * Flat record of one log entry: integer keys, Acao and two description strings, InstaladoPara and
 * a DataHora timestamp.
 */
namespace GalmeLio.Utilitario.CertificadoDigital
{
    class ModelCertificadoDigitalLog 
    { 
        public int Id { get; set; }
        /// <summary>
        /// Holds only an integer; no ModelCertificadoDigital object is referenced, and nothing here
        /// checks that a matching Id exists.
        /// </summary>
        public int IdCertificadoDigital { get; set; }
        public int IdUsuario { get; set; }
        public string Acao { get; set; }
        public string DescricaoLog { get; set; }
        public string DescricaoUsuario { get; set; }
        public string InstaladoPara { get; set; }
        public DateTime DataHora { get; set; }
    }
}
