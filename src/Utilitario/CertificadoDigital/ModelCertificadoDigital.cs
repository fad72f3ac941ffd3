/*
 * Plain property bag for one stored record: integer keys, Senha, a Vencimento date, Arquivo bytes
 * and an Ativo flag, with no behaviour.
 */
namespace GalmeLio.Utilitario.CertificadoDigital
{
    class ModelCertificadoDigital 
    { 
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public int IdGrupoUsuario { get; set; } 
        public string Senha { get; set; } 
        public DateTime Vencimento { get; set; } 
        public string Observacao { get; set; } 
        /// <summary>
        /// Raw bytes held as given; nothing here checks size or null.
        /// </summary>
        public byte[] Arquivo { get; set; }
        public bool Ativo { get; set; }
    }
}
