/*
 * Pairs one ModelCadastrarEmpresa with one ModelCertificadoDigital; either reference stays null
 * until set.
 */
using GalmeLio.Gerencial.ControleEmpresa;

namespace GalmeLio.Utilitario.CertificadoDigital
{
    class ModelEmpresaCertificado
    {
        public ModelCadastrarEmpresa Empresa { get; set; }
        public ModelCertificadoDigital CertificadoDigital{ get; set; }
    }
}
