namespace GalmeLio.Funcoes.Configuracao
{
    /// <summary>
    /// Dados do usuário logado, gravados pelo login e lidos pelos logs e pelos filtros de hierarquia.
    /// </summary>
    internal static class VariavelGlobal
    {
        public static int IdUsuarioLogado { get; set; }

        public static string NomeUsuarioLogado { get; set; }

        public static int Hierarquia { get; set; }
    }
}
