using System.ComponentModel;
using System.Reflection;
using SyvaTro;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SyvaTro.Tests
{
    /// <summary>
    /// Every test runs behind the licence, in its own temporary config folder: ApplicationData is
    /// $XDG_CONFIG_HOME under Mono, set here before Config is first read.
    /// </summary>
    public abstract class AppTest : IDisposable
    {
        static AppTest()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "syvatro-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", pasta);
        }

        private readonly List<Form> forms = new();

        protected AppTest()
        {
            Config.CheckPath();
            foreach (var arquivo in Directory.GetFiles(Config.BasePath))
                File.Delete(arquivo);
        }

        protected static void Licenciar(string codigo = "01012600") => LicenseManager.CreateLicense(codigo, Config.ConfigPath);

        protected static void GravarTramos(string json) => File.WriteAllText(Config.TramosPath, json);

        protected static void GravarBoias(string json) => File.WriteAllText(Config.BuoysPath, json);

        /// <summary>The main window as the program starts it: constructed, then shown (Load).</summary>
        protected frm_Main AbrirPrincipal()
        {
            var main = new frm_Main();
            forms.Add(main);
            forms.Add(Get<frm_Graph>(main, "Frm_Graph"));
            main.Show();
            Application.DoEvents();
            return main;
        }

        protected T Track<T>(T form) where T : Form
        {
            forms.Add(form);
            return form;
        }

        public void Dispose()
        {
            foreach (var form in forms)
                if (form != null && !form.IsDisposed) form.Dispose();
        }

        public static T Get<T>(object alvo, string campo)
        {
            for (var tipo = alvo.GetType(); tipo != null; tipo = tipo.BaseType)
            {
                var f = tipo.GetField(campo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(alvo);
            }
            throw new MissingFieldException(alvo.GetType().Name, campo);
        }

        public static object Call(object alvo, string metodo, params object[] args)
        {
            var m = alvo.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(alvo, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        /// <summary>Raises the control's Click event, so the handler the designer wired runs.</summary>
        public static void Click(object alvo, string controle) => Click(Get<Component>(alvo, controle));

        public static void Click(Component controle)
        {
            var onClick = controle.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(EventArgs) }, null);
            try { onClick.Invoke(controle, new object[] { EventArgs.Empty }); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }
    }

    /// <summary>
    /// Answers the modal dialogs and message boxes the code under test opens, in order: each answer
    /// gets the dialog; with no answer left, it is closed. Returns what each dialog said.
    /// </summary>
    public static class Dialogos
    {
        public static List<string> Responder(Action acao, params Action<Form>[] respostas)
        {
            var vistos = new List<string>();
            var fila = new Queue<Action<Form>>(respostas);
            Form ultimo = null;
            Exception falha = null;
            DateTime respondido = DateTime.Now;
            using var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var topo = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // A dialog still on top two seconds after its answer missed it: it is closed.
                if (topo != null && topo == ultimo && DateTime.Now - respondido > TimeSpan.FromSeconds(2))
                {
                    respondido = DateTime.Now;
                    topo.BeginInvoke(new Action(topo.Close));
                }
                if (topo == null || topo == ultimo) return;
                ultimo = topo;
                respondido = DateTime.Now;
                vistos.Add(Texto(topo));
                // Answered after the tick returns, so a dialog the answer opens is seen too.
                var resposta = fila.Count > 0 ? fila.Dequeue() : f => f.Close();
                topo.BeginInvoke(new Action(() =>
                {
                    try { resposta(topo); }
                    catch (Exception ex) { falha ??= ex; topo.Close(); }
                }));
            };
            timer.Start();
            acao();
            timer.Stop();
            if (falha != null) throw new InvalidOperationException("A dialog answer failed after: " + string.Join(" | ", vistos), falha);
            return vistos;
        }

        /// <summary>The caption, and a message box's text.</summary>
        public static string Texto(Form dialogo)
        {
            var campo = dialogo.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return dialogo.Text + ": " + campo?.GetValue(dialogo);
        }

        /// <summary>Presses the message box button with this text (e.g. "Yes").</summary>
        public static Action<Form> Botao(string texto) => f =>
            AppTest.Click(Todos(f).OfType<Button>().First(b => b.Text.Replace("&", "") == texto));

        /// <summary>Types the path into Mono's file dialog and accepts it.</summary>
        public static Action<Form> Arquivo(string caminho) => f =>
        {
            Todos(f).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = caminho;
            AppTest.Click(Todos(f).OfType<Button>().First(b => b.Text is "Save" or "Open" or "&Save" or "&Open"));
        };

        public static IEnumerable<Control> Todos(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));
    }

    /// <summary>A licensed main window with a two-section line on the Catenária tab.</summary>
    public abstract class LinhaPronta : AppTest
    {
        protected frm_Main main;

        protected LinhaPronta()
        {
            Licenciar();
            GravarTramos("""
                [{"Id":1,"Name":"Poliester","LinearDensi":10,"Length":600,"Diameter":150,"ConnWeightA":100,"ConnWeightB":200,"HexColor":"#FF0000"},
                 {"Id":2,"Name":"Amarra","LinearDensi":150,"Length":1000,"Diameter":84,"ConnWeightA":300,"ConnWeightB":400,"HexColor":"#0000FF"}]
                """);
            GravarBoias("""[{"Id":1,"Name":"Boia","Buoyancy":2000,"Length":2,"InternalDiameter":300,"ExternalDiameter":900,"HexColor":"#00FF00"}]""");
            main = AbrirPrincipal();
            Get<TabControl>(main, "tbctrl_Tabs").SelectedIndex = 2;
            foreach (int i in new[] { 0, 1 })
            {
                Get<ListBox>(main, "lstbx_AllTramos").SelectedIndex = i;
                Click(main, "btn_AddTramo");
            }
        }

        protected TextBox Caixa(string nome) => Get<TextBox>(main, nome);

        protected double Valor(string nome) => double.Parse(Caixa(nome).Text, System.Globalization.CultureInfo.InvariantCulture);

        protected List<string> CalcularSimples(params (string nome, string valor)[] entradas)
        {
            foreach (var (nome, valor) in entradas)
            {
                Get<CheckBox>(main, "checkBox_" + nome).Checked = true;
                Caixa("textBox_" + nome).Text = valor;
            }
            Click(main, "btn_Validate");
            return Dialogos.Responder(() => Click(main, "btn_Calc"));
        }

        /// <summary>Double catenary, method 1: X 900, Y1 300 and Y2 100.</summary>
        protected List<string> CalcularDupla()
        {
            Get<RadioButton>(main, "rbtn_DouCat").Checked = true;
            Get<RadioButton>(main, "rdbtn_cm1").Checked = true;
            Caixa("tbx_1").Text = "900";
            Caixa("tbx_7").Text = "300";
            Caixa("tbx_12").Text = "100";
            return Dialogos.Responder(() => Click(main, "btn_Calc"));
        }
    }
}
