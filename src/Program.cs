using GalmeLio.Login;

namespace GalmeLio
{
    internal static class Program
    {
        /// <summary>
        ///  Ponto de entrada: mostra o login e, com o usuário logado, abre a janela principal.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            using (FormLogin login = new FormLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            Application.Run(new FormPrincipal());
        }
    }
}
