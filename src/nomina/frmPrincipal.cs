/*
 * Builds the main window entirely in code: a menu strip whose top-level groups each hold entries.
 * Each entry keeps a factory delegate, so every click creates a new instance of its screen and
 * shows it without blocking. The user passed in is stored and handed to the screens that take it.
 */
using System;
using System.Windows.Forms;

namespace Nomina
{
    /// <summary>
    /// Ventana principal: un menú con una entrada por pantalla.
    /// </summary>
    public class frmPrincipal : Form
    {
        private MenuStrip menu = new MenuStrip();

        /// <summary>El usuario que ingresó por frmSeguridad.</summary>
        public APPClass.Usuarios u;

        public frmPrincipal(APPClass.Usuarios u)
        {
            this.u = u;
            Text = "Nómina";
            Width = 900;
            Height = 600;
            // Registering the strip as MainMenuStrip makes it the form's main menu, and adding it
            // to Controls makes it visible.
            MainMenuStrip = menu;
            Controls.Add(menu);
            // The order of these calls sets the order of the top-level groups, since each group is
            // created the first time it is named. The groups come out as Conceptos, Nómina,
            // Maestros, Configuración, Interfaces, DIAN and Informes.
            Agregar("Conceptos", "Conceptos de Liquidación", () => new frmConceptosLiquidacion(u, true));
            Agregar("Conceptos", "Lista de Conceptos", () => new frmListaConceptos());
            // The lambda captures the constructor parameter, so u.id and u.bAdministrador are read
            // when the entry is clicked, not while the menu is being built.
            Agregar("Nómina", "Empleados", () => new frmEmpleados(u.id, u.bAdministrador));
            Agregar("Nómina", "Horas Extras", () => new frmHorasExtras());
            Agregar("Nómina", "Otorgar Vacaciones", () => new frmOtrorgarVacaciones(""));
            Agregar("Maestros", "Cargos", () => new frmCargos());
            Agregar("Maestros", "Fondos de Cesantías", () => new frmCesantias());
            Agregar("Maestros", "Fondos de Pensiones", () => new frmPension());
            Agregar("Maestros", "Centros de Costo", () => new frmCosto());
            Agregar("Maestros", "Fondos Parafiscales", () => new frmFondosParafiscales());
            Agregar("Maestros", "Fondos de Riesgos Laborales", () => new frmFondosRiesgos());
            Agregar("Maestros", "Tabla UVT", () => new frmTablaUVT());
            Agregar("Configuración", "Configuración General", () => new frmParametros());
            Agregar("Interfaces", "Interface Nómina Contabilidad", () => new Interfaces.frmInterfaceNominaContabilidad());
            Agregar("Interfaces", "Interface Vacaciones", () => new Interfaces.frmInterfaceVacaciones());
            Agregar("DIAN", "Certificado de Ingresos y Retenciones (Formato 220)", () => new DIAN.frmCertificadoIngresos());
            Agregar("Informes", "Resumen de Conceptos por Periodo", () => new ReportForms.frmConceptosPeriodo());
            Agregar("Informes", "Devengos y Deducidos", () => new ReportForms.frmDevengosDeducidos());
            Agregar("Informes", "Novedades por Periodo", () => new ReportForms.frmNovedadesXPeriodo());
            Agregar("Informes", "Reporte Terceros", () => new ReportForms.frmReporteTerceros());
            Agregar("Informes", "Informe Seguridad Social", () => new ReportForms.frmInformeSS());
            Agregar("Informes", "Informe Total Nómina", () => new ReportForms.frmInformeTotalNomina());
            Agregar("Informes", "Imprimir Prenómina", () => new ReportForms.frmReportePrenomina());
            Agregar("Informes", "Reporte Riesgos Profesionales", () => new ReportForms.frmRiesgosProfesionales());
            Agregar("Informes", "Generar Planilla (PILA)", () => new ReportForms.frmReportePlanilla());
        }

        /// <summary>Agrega al menú una entrada que abre la pantalla que crea <paramref name="crear"/>.</summary>
        private void Agregar(string menuPadre, string texto, Func<Form> crear)
        {
            // Finds the group by an exact text match. If two items had the same text, the last one
            // would win.
            ToolStripMenuItem padre = null;
            foreach (ToolStripMenuItem item in menu.Items)
                if (item.Text == menuPadre)
                    padre = item;
            // When no group has that text yet, a new one is appended at the end of the menu strip.
            if (padre == null)
            {
                padre = new ToolStripMenuItem(menuPadre);
                menu.Items.Add(padre);
            }
            // Adds the entry with no image. Each click calls crear() again and Show is modeless,
            // so the same screen can be open more than once.
            padre.DropDownItems.Add(texto, null, (s, e) => crear().Show());
        }
    }
}
