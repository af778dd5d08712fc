using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SISTEMA_DE_VENTAS.Calendario;
using Xunit;

namespace SISTEMA_DE_VENTAS.Tests
{
    /// <summary>
    /// Los catálogos CRM y de citas que abre el menú principal. Sin servidor, el alta termina en el
    /// mensaje de error del formulario.
    /// </summary>
    public class CatalogosCrmTests
    {
        public static TheoryData<Type> Todos => new TheoryData<Type>
        {
            typeof(FrmFuenteCliente), typeof(FrmProbabilidad), typeof(FrmActividades), typeof(FrmCampanias),
            typeof(FrmSeguimiento), typeof(FrmEtapaVentas), typeof(FrmClasifCita), typeof(FrmEstatusCitas)
        };

        /// <summary>Corre la acción en Ui.Run con los archivos de conexión sin servidor (Ui.ConexionSinServidor).</summary>
        static List<string> SinServidor(Action accion)
        {
            Ui.ConexionSinServidor();
            return Ui.Run(accion);
        }

        /// <summary>
        /// Ejecuta en el hilo de la prueba lo que un await deja pendiente (en Mono el contexto de
        /// WinForms lo manda al primer hilo de interfaz del proceso, que ya no existe).
        /// </summary>
        sealed class Pendientes : SynchronizationContext
        {
            public readonly ConcurrentQueue<Action> Cola = new ConcurrentQueue<Action>();
            public override void Post(SendOrPostCallback d, object state) => Cola.Enqueue(() => d(state));
        }

        /// <summary>Llama un manejador; si es asíncrono, atiende lo pendiente hasta que termina.</summary>
        static void Llamar(Form f, string metodo, params object[] args)
        {
            var pendientes = new Pendientes();
            SynchronizationContext.SetSynchronizationContext(pendientes);
            if (Ui.Invocar(f, metodo, args) is Task t)
                while (!t.IsCompleted)
                {
                    while (pendientes.Cola.TryDequeue(out Action accion)) accion();
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
        }

        static void Nuevo(Form f, string nombre)
        {
            Llamar(f, "tsmiNuevo_Click", null, EventArgs.Empty);
            Ui.Campo<TextBox>(f, "txtNombre").Text = nombre;
        }

        [Theory]
        [InlineData(typeof(FrmClasifCita))]
        [InlineData(typeof(FrmEstatusCitas))]
        public void CitasAbreComoElMenuYSinServidorMuestraElError(Type tipo)
        {
            var vistos = SinServidor(() => { using (var f = (Form)Activator.CreateInstance(tipo)) f.ShowDialog(); });
            Assert.Contains(vistos, v => v.StartsWith(tipo.Name + ":"));
            Assert.Contains(vistos, v => v.StartsWith("FrmMensaje") && v.Contains("Error al consultar la base de datos"));
        }

        [Theory]
        [MemberData(nameof(Todos))]
        public void GuardarSinNombreAvisaYNoConsulta(Type tipo)
        {
            object metodos = "";
            var vistos = Ui.Run(() =>
            {
                var f = (Form)Activator.CreateInstance(tipo);
                Nuevo(f, "  ");
                Llamar(f, "Guardar");
                metodos = Ui.Campo<object>(f, "metodos");
            });
            Assert.Contains("Capture el nombre", Assert.Single(vistos));
            Assert.Null(metodos);
        }

        [Theory]
        [MemberData(nameof(Todos))]
        public void EditarYEliminarSinRenglonAvisan(Type tipo)
        {
            object metodos = "";
            var vistos = Ui.Run(() =>
            {
                var f = (Form)Activator.CreateInstance(tipo);
                Llamar(f, "tsmiEditar_Click", null, EventArgs.Empty);
                Llamar(f, "Eliminar");
                metodos = Ui.Campo<object>(f, "metodos");
            });
            Assert.Equal(2, vistos.Count);
            Assert.All(vistos, v => Assert.Matches("Seleccione|Busque primero", v));
            Assert.Null(metodos);
        }

        [Theory]
        [MemberData(nameof(Todos))]
        public void GuardarSinServidorMuestraElError(Type tipo)
        {
            var vistos = SinServidor(() =>
            {
                var f = (Form)Activator.CreateInstance(tipo);
                Nuevo(f, "Prueba");
                if (f is FrmCampanias)
                {
                    // El responsable viene de FrmBusquedaUsuarios.
                    typeof(FrmCampanias).GetField("IdUsuario", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, 1);
                    Ui.Campo<TextBox>(f, "txtUsuario").Text = "Usuario Prueba";
                }
                Llamar(f, "Guardar");
            });
            Assert.Contains("No se pudo guardar", Assert.Single(vistos));
        }
    }
}
