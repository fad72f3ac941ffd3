using GalmeLio.Gerencial.ControleEmpresa;

namespace GalmeLio.Utilitario.CentralSenhas
{
    /// <summary>
    /// Model com os dados das empresas e suas senhas
    /// </summary>
    class ModelEmpresaSenha
    {
        /// <summary>
        /// Both properties start as null, so callers must assign them before reading their members.
        /// </summary>
        public ModelCadastrarEmpresa Empresa { get; set; }
        public ModelCentralSenhas SenhasDiversas { get; set; }
    }
}
