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
            MainMenuStrip = menu;
            Controls.Add(menu);
            Agregar("Conceptos", "Conceptos de Liquidación", () => new frmConceptosLiquidacion(u, true));
            Agregar("Conceptos", "Lista de Conceptos", () => new frmListaConceptos());
        }

        /// <summary>Agrega al menú una entrada que abre la pantalla que crea <paramref name="crear"/>.</summary>
        private void Agregar(string menuPadre, string texto, Func<Form> crear)
        {
            ToolStripMenuItem padre = null;
            foreach (ToolStripMenuItem item in menu.Items)
                if (item.Text == menuPadre)
                    padre = item;
            if (padre == null)
            {
                padre = new ToolStripMenuItem(menuPadre);
                menu.Items.Add(padre);
            }
            padre.DropDownItems.Add(texto, null, (s, e) => crear().Show());
        }
    }
}
