/*
 * Flat record pairing Empresa and Documento strings with a Vencimento date.
 */
namespace GalmeLio.Utilitario.CertificadoDigital
{
    class ModelCertificadoVencido
    {
        public string Empresa { get; set; }
        public DateTime Vencimento { get; set; }
        public string Documento { get; set; }
    }
}
