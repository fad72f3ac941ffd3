/*
 * Holds one row of the empresa table as it passes between SGBDCadastrarEmpresa and its callers:
 * reads fill every property, inserts and updates send them back.
 */
namespace GalmeLio.Gerencial.ControleEmpresa
{
    internal class ModelCadastrarEmpresa
    {

        public int Id { get; set; }
        public string Nome { get; set; }
        public string TipoDocumento { get; set; }
        public string Documento { get; set; }
        /// <summary>
        /// Stored in the inscricao_estadual column.
        /// </summary>
        public string IE { get; set; }
        public string CEI { get; set; }
        public string NomeResponsavel { get; set; }
        public string Email { get; set; }
        /// <summary>
        /// Only filled by reads; inserts always write TRUE and updates leave the column unchanged.
        /// </summary>
        public bool Ativo { get; set; }
        public string NomeFantasia { get; set; }
        public string RegimeTributario { get; set; }
        public string EnderecoRua { get; set; }
        public string EnderecoNumero { get; set; }
        public string EnderecoBairro { get; set; }
        public string EnderecoCidade { get; set; }
        public string EnderecoUF { get; set; }
        public string EnderecoCEP { get; set; }
        public string EnderecoComplemento { get; set; }


    }
}
