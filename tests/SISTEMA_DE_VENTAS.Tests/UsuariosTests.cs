using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using HarmonyLib;
using SISTEMA_DE_VENTAS.Configuracion;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>Configuración ▸ Usuarios, el inicio de sesión y el menú principal sin servidor.</summary>
    public class UsuariosTests
    {
        static int cierres;
        static void Cerro() => Interlocked.Increment(ref cierres);

        static void Esperar(Func<bool> condicion)
        {
            for (int i = 0; i < 3000 && !condicion(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The continuations of the form's async void handlers run on this thread (Mono sends every
        /// Post of WindowsFormsSynchronizationContext to the process's first UI thread). What one of
        /// them throws is what the message loop would hand to Application.ThreadException; Mono's
        /// BeginInvoke keeps it to itself, so it is recorded here.
        /// </summary>
        sealed class ContextoDelHilo : SynchronizationContext
        {
            readonly Control control = new Control();
            public readonly List<Exception> Excepciones = new List<Exception>();
            public ContextoDelHilo() { control.CreateControl(); }
            public override void Post(SendOrPostCallback d, object state) => control.BeginInvoke((Action)(() =>
            {
                try { d(state); }
                catch (Exception ex) { Excepciones.Add(ex); }
            }));
            public override void Send(SendOrPostCallback d, object state) => control.Invoke(d, state);
            public override SynchronizationContext CreateCopy() => this;
        }

        [Fact]
        public void AbrirUsuarios_SinServidor_MuestraLaFormaSinExcepcion()
        {
            Ui.ConexionSinServidor();
            var h = new Harmony("tests.usuarios.abrir");
            // Load and CargarNombreConceptos each end by closing their NHibernate connection.
            h.Patch(AccessTools.Method(typeof(NHibernate), "CerrarConexionSiEstaConcted"), postfix: new HarmonyMethod(typeof(UsuariosTests), nameof(Cerro)));
            cierres = 0;
            List<Exception> excepciones = null;
            bool visible = false;
            try
            {
                Ui.Run(() =>
                {
                    WindowsFormsSynchronizationContext.AutoInstall = false;
                    var contexto = new ContextoDelHilo();
                    excepciones = contexto.Excepciones;
                    SynchronizationContext.SetSynchronizationContext(contexto);
                    var f = new FrmConfigUsuario("1", false);   // as FrmMenuPrincipal.btnConfigUsuarios_Click opens it
                    f.Show();
                    Esperar(() => cierres == 2 || excepciones.Count > 0);
                    Application.DoEvents();
                    visible = f.Visible;
                });
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
                h.UnpatchAll(h.Id);
            }
            Assert.Empty(excepciones);
            Assert.Equal(2, cierres);
            Assert.True(visible);
        }
    }
}
