using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Runs form code on an STA thread; every modal dialog that opens meanwhile is described,
    /// optionally answered, and closed, so that a test never waits for a person.
    /// </summary>
    internal static class Ui
    {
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
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal) continue;
                        shown.Add(Describe(f));
                        answer?.Invoke(f);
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
            if (!thread.Join(TimeSpan.FromSeconds(120)))
                throw new TimeoutException("La prueba sigue esperando tras 120 s: " + string.Join(" / ", shown));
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

        /// <summary>Calls a method (event handler) of a form, private or not.</summary>
        public static object Invocar(object o, string metodo, params object[] args)
        {
            try { return o.GetType().GetMethod(metodo, Flags).Invoke(o, args); }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); throw; }
        }

        /// <summary>
        /// Writes Conexion.ini beside the running executable, pointing at a SQL Server on this machine
        /// that is not there; the connection error then comes after one second.
        /// </summary>
        public static void ConexionSinServidor()
        {
            string ini = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Conexion.ini");
            File.WriteAllText(ini,
                "[Datos_Para_Conexion_Sistema]\r\nServidor=localhost;Connect Timeout=1\r\nUser=sa\r\nPassword=sa\r\nCatalogo_Sistema=SISTEMA_DE_VENTAS\r\n" +
                "[Datos_Para_Conexion_Empresa]\r\nRuta_Empresa=\r\nCatalogo_Empresa=EMPRESA\r\nCatalogo_Sistema=SISTEMA_ADMIN\r\n");
        }
    }
}
