/*
 * Holds one stored credential record, linking a login, password, link and notes to a company and a
 * user group, with an active flag.
 */
namespace GalmeLio.Utilitario.CentralSenhas
{
    /// <summary>
    /// Model com os dados das senhas
    /// </summary>
    class ModelCentralSenhas
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public int IdGrupoUsuario { get; set; }
        public string Tipo { get; set; }
        public string Descricao { get; set; }
        public string CaminhoLink { get; set; }
        public string Login { get; set; }
        public string Senha { get; set; }
        public string Observacao { get; set; }
        public bool Ativo { get; set; }

        public override string ToString()
        {
            // Builds a pipe-delimited line from the record's fields; Id, IdEmpresa and Ativo are
            // left out, and Senha is written as it is.
            return $"|IdGrupoUsuario={IdGrupoUsuario}|Tipo={Tipo}|Descricao={Descricao}|CaminhoLink={CaminhoLink}|" +
                $"Login={Login}|Senha={Senha}|Observacao={Observacao}|";
        }
    }
}
