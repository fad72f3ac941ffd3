using System.Configuration;
using System.Globalization;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Npgsql;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GalmeLio.Tests
{
    /// <summary>
    /// Banco de teste (galmelio_teste, no App.config dos testes): recriado uma vez por execução a
    /// partir de src/schema.sql.
    /// </summary>
    internal static class Banco
    {
        private static readonly string conexao = ConfigurationManager.ConnectionStrings["PostgreSQL"].ConnectionString;
        private static readonly Lazy<bool> recriado = new(() =>
        {
            Executar("DROP SCHEMA public CASCADE; CREATE SCHEMA public;");
            Executar(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            return true;
        });

        public static void Preparar() => _ = recriado.Value;

        /// <summary>O primeiro valor da primeira linha, ou null (como ExecuteScalar).</summary>
        public static object Executar(string sql, params (string nome, object valor)[] parametros) =>
            Linhas(sql, parametros).FirstOrDefault()?[0];

        public static List<object[]> Linhas(string sql, params (string nome, object valor)[] parametros)
        {
            using NpgsqlConnection con = new(conexao);
            con.Open();
            using NpgsqlCommand cmd = new(sql, con);
            foreach (var (nome, valor) in parametros)
                cmd.Parameters.AddWithValue(nome, valor);
            using NpgsqlDataReader reader = cmd.ExecuteReader();
            List<object[]> linhas = new();
            while (reader.Read())
            {
                object[] linha = new object[reader.FieldCount];
                reader.GetValues(linha);
                linhas.Add(linha);
            }
            return linhas;
        }

        public static string Unico(string prefixo) => prefixo + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
    }

    /// <summary>Acesso aos campos e métodos privados dos forms, como o Designer os liga.</summary>
    internal static class Privado
    {
        private const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Campo<T>(object alvo, string nome) => (T)alvo.GetType().GetField(nome, flags).GetValue(alvo);

        public static object Chamar(object alvo, string nome, params object[] argumentos)
        {
            try
            {
                return alvo.GetType().GetMethod(nome, flags).Invoke(alvo, argumentos);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Clicar(object alvo, string botao) => Campo<Button>(alvo, botao).PerformClick();
    }

    /// <summary>
    /// Roda os forms numa thread STA com a cultura pt-BR que o programa tem sob LANG=pt_BR.UTF-8, e
    /// responde aos diálogos modais (que abrem seu próprio laço de mensagens) a partir de um timer.
    /// </summary>
    internal static class Tela
    {
        public static void Rodar(Action acao)
        {
            Exception erro = null;
            Thread thread = new(() =>
            {
                try
                {
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
                    acao();
                }
                catch (Exception e)
                {
                    erro = e;
                }
                finally
                {
                    foreach (Form aberto in Application.OpenForms.Cast<Form>().ToList())
                        aberto.Dispose();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("A tela não terminou: um diálogo ficou aberto.");
            if (erro != null)
                ExceptionDispatchInfo.Capture(erro).Throw();
        }

        /// <summary>
        /// Quando abrir um form modal do tipo pedido (pelo nome da classe), chama 'responder' com ele,
        /// uma vez.
        /// </summary>
        public static void AoAbrir(string tipo, Action<Form> responder)
        {
            System.Windows.Forms.Timer timer = new() { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form aberto = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == tipo && f.Visible);
                if (aberto != null)
                {
                    timer.Stop();
                    responder(aberto);
                }
            };
            timer.Start();
        }

        /// <summary>Fecha a próxima MessageBox com a resposta dada e devolve o seu texto.</summary>
        public static Func<string> AoAbrirMensagem(DialogResult resposta = DialogResult.OK)
        {
            string texto = null;
            AoAbrir("MessageBoxForm", caixa =>
            {
                texto = string.Join("\n", caixa.Controls.Cast<Control>().Select(c => c.Text)) + "\n" + Privado.Campo<string>(caixa, "msgbox_text");
                caixa.DialogResult = resposta;
            });
            return () => texto;
        }
    }

    /// <summary>Linhas de apoio gravadas direto no banco de teste.</summary>
    internal static class Dados
    {
        public static int Grupo(int hierarquia, string nome = null) =>
            (int)Banco.Executar("INSERT INTO grupo_usuario (nome, hierarquia, ativo) VALUES (@n, @h, TRUE) RETURNING id", ("n", nome ?? Banco.Unico("GRUPO")), ("h", hierarquia));

        public static int Empresa(string nome, string tipo = "CNPJ", string documento = null, string cei = null, string responsavel = null) =>
            (int)Banco.Executar("INSERT INTO empresa (nome, tipo_documento, documento, cei, nome_responsavel, ativo) VALUES (@n, @t, @d, @c, @r, TRUE) RETURNING id",
                ("n", nome), ("t", tipo), ("d", documento ?? Banco.Unico("")), ("c", (object)cei ?? DBNull.Value), ("r", (object)responsavel ?? DBNull.Value));

        /// <summary>Um certificado A1 autoassinado (.pfx no formato antigo, que o Mono lê) válido por 400 dias.</summary>
        public static string Pfx(string senha)
        {
            string pasta = Path.Combine(Path.GetTempPath(), Banco.Unico("pfx"));
            Directory.CreateDirectory(pasta);
            openssl($"req -x509 -newkey rsa:2048 -nodes -keyout chave.pem -out cert.pem -days 400 -subj /CN=EMPRESA_TESTE", pasta);
            openssl($"pkcs12 -export -legacy -in cert.pem -inkey chave.pem -out cert.pfx -passout pass:{senha}", pasta);
            return Path.Combine(pasta, "cert.pfx");
        }

        private static void openssl(string argumentos, string pasta)
        {
            using System.Diagnostics.Process processo = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openssl", argumentos) { WorkingDirectory = pasta, UseShellExecute = false, RedirectStandardError = true });
            string erro = processo.StandardError.ReadToEnd();
            processo.WaitForExit();
            Assert.True(processo.ExitCode == 0, erro);
        }
    }
}
