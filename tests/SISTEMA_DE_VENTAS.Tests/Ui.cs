using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using HarmonyLib;
using SISTEMA_DE_VENTAS.Clases;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Runs form code on an STA thread; every modal dialog that opens meanwhile is described,
    /// optionally answered, and closed, so that a test never waits for a person.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Runs once, when the test assembly is loaded, before any test:
        /// - Application.ExecutablePath is the program's (SISTEMA_DE_VENTAS.exe in this output folder,
        ///   where the build copies its settings files), not the test host's in the SDK, a folder that
        ///   every test run on the machine shares; the tests write there the settings they need.
        /// - The finalizers of System.Drawing objects (and of the WinForms ones that free X11 or GDI+
        ///   resources) do not run: Mono's libgdiplus and its X11 driver are not thread-safe, and the
        ///   finalizer thread freeing a font while a form draws corrupts memory and brings the process
        ///   down. This test process keeps them instead.
        /// </summary>
        [ModuleInitializer]
        internal static void Preparar()
        {
            var h = new Harmony("tests.ui");
            h.Patch(AccessTools.PropertyGetter(typeof(Application), nameof(Application.ExecutablePath)),
                postfix: new HarmonyMethod(typeof(Ui), nameof(ExecutablePath)));
            var enX11 = new[] { "Control+DoubleBuffer", "Cursor", "NativeWindow", "PaintEventArgs", "ToolTip" }
                .Select(n => typeof(Form).Assembly.GetType("System.Windows.Forms." + n)).Where(t => t != null);
            foreach (Type t in typeof(System.Drawing.Font).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters).Concat(enX11))
            {
                MethodInfo fin = t.GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (fin != null) h.Patch(fin, prefix: new HarmonyMethod(typeof(Ui), nameof(SinFinalizar)));
            }
        }

        static void ExecutablePath(ref string __result) =>
            __result = Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "SISTEMA_DE_VENTAS.exe");

        static bool SinFinalizar() => false;

        /// <summary>The dialogs described so far by the Ui.Run of this thread.</summary>
        [ThreadStatic] public static List<string> Vistos;

        public static List<string> Run(Action action, Action<Form> answer = null)
        {
            var shown = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                Vistos = shown;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                var seen = new HashSet<Form>();
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Mono can tick while a dialog is still being shown (and again before its
                        // loop ends): each dialog is described and answered once, once it is on screen.
                        if (!f.Modal || !f.Visible) continue;
                        if (seen.Add(f))
                        {
                            shown.Add(Describe(f));
                            answer?.Invoke(f);
                        }
                        if (f.Visible) f.Close();
                    }
                };
                timer.Start();
                try { action(); }
                catch (Exception ex) { error = ex; }
                finally
                {
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            // A generous bound: on a loaded machine each connection attempt and each dialog takes longer.
            if (!thread.Join(TimeSpan.FromSeconds(300)))
                throw new TimeoutException("La prueba sigue esperando tras 300 s: " + string.Join(" / ", shown));
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
            return shown;
        }

        /// <summary>The form's type name, then the non-empty texts of all its controls.</summary>
        public static string Describe(Control c) =>
            c.GetType().Name + ": " + string.Join(" | ", Todos(c).Select(x => x.Text).Where(t => !string.IsNullOrEmpty(t)));

        public static IEnumerable<Control> Todos(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Todos(x)));

        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>A field (control) of a form, private or not.</summary>
        public static T Campo<T>(object o, string nombre) =>
            (T)o.GetType().GetField(nombre, Flags).GetValue(o);

        /// <summary>
        /// Hosts the screen as AddFormEnPanelPrueba does: TopLevel false inside a panel of a 1366x768
        /// menu. antes runs just before the screen is shown (and its Load runs).
        /// </summary>
        public static void EnPanel(Form fh, Action antes = null)
        {
            var menu = new Form { Size = new System.Drawing.Size(1366, 768) };
            var plContainer = new Panel { Dock = DockStyle.Fill };
            menu.Controls.Add(plContainer);
            menu.Show();
            fh.TopLevel = false;
            fh.FormBorderStyle = FormBorderStyle.None;
            fh.Dock = DockStyle.Fill;
            plContainer.Controls.Add(fh);
            antes?.Invoke();
            fh.Show();
        }

        /// <summary>Calls a method (event handler) of a form, private or not.</summary>
        public static object Invocar(object o, string metodo, params object[] args)
        {
            try { return o.GetType().GetMethod(metodo, Flags).Invoke(o, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>
        /// Writes the program's settings beside it, pointing at a SQL Server on this machine that is not
        /// there (the connection error then comes after one second): Conexion.ini (ClsMetodos), Config.ini
        /// (ClsMetodosMarketing; its MySQL section is the services database that .ci/run loads) and
        /// Acceso.ini / ACCESO.ini (ClsMetodosCRM / ClsMetodosSoporte: one file on Windows, two names here).
        /// </summary>
        public static void ConexionSinServidor()
        {
            string dir = Path.GetDirectoryName(Application.ExecutablePath);
            File.WriteAllText(Path.Combine(dir, "Conexion.ini"),
                "[Datos_Para_Conexion_Sistema]\r\nServidor=localhost;Connect Timeout=1\r\nUser=sa\r\nPassword=sa\r\nCatalogo_Sistema=SISTEMA_DE_VENTAS\r\n" +
                "[Datos_Para_Conexion_Empresa]\r\nRuta_Empresa=\r\nCatalogo_Empresa=EMPRESA\r\nCatalogo_Sistema=SISTEMA_ADMIN\r\n");
            File.WriteAllText(Path.Combine(dir, "Config.ini"),
                "[Database]\r\nServer=localhost\r\nUID=ventas\r\nPWD=ventas\r\nDataBase=servicios\r\n" +
                "[ConexionSQL]\r\nServidor=localhost;Connect Timeout=1\r\nUsuario=sa\r\nPassword=sa\r\nBD=SISTEMA_DE_VENTAS\r\n" +
                "[Empresa]\r\nRutaEmpresa=\r\nBDEmpresa=EMPRESA\r\nBDSistema=SISTEMA_ADMIN\r\n");
            var acceso = new[]
            {
                new[] { "Parametros locales", "SISERVC", "localhost;Connect Timeout=1" }, new[] { "Parametros locales", "USERBASE", "sa" },
                new[] { "Parametros locales", "passBASE", "sa" }, new[] { "Parametros locales", "BDprincipal", "SISTEMA_DE_VENTAS" },
                new[] { "Rutas_de_bases_principales", "BDEmpresa", "EMPRESA" }, new[] { "Rutas_de_bases_principales", "BDSistema", "SISTEMA_ADMIN" },
                new[] { "DATA", "SERVER", "localhost;Connect Timeout=1" }, new[] { "DATA", "USER", "sa" }, new[] { "DATA", "PASS", "sa" },
                new[] { "DATA", "DB", "SISTEMA_DE_VENTAS" }, new[] { "ADMINPAQC", "DB", "EMPRESA" }, new[] { "ADMINPAQC", "DBSISTEMA", "SISTEMA_ADMIN" }
            };
            // MONO_IOMAP would send either name to whichever file exists; the program's own INI
            // writer opens the exact name, as its readers do.
            foreach (string nombre in new[] { "Acceso.ini", "ACCESO.ini" }) File.Delete(Path.Combine(dir, nombre));
            foreach (string nombre in new[] { "Acceso.ini", "ACCESO.ini" })
            {
                var ini = new ClsAdministradorINI(dir + "\\" + nombre);
                foreach (string[] valor in acceso) ini.IniWriteValue(valor[0], valor[1], valor[2]);
            }
        }
    }
}

namespace System.Runtime.CompilerServices
{
    /// <summary>net48 has no ModuleInitializerAttribute; the compiler recognises it by name.</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}
