/*
 * Shows a set of generated files as a one-level tree under a folder and lets the user open a file
 * or its folder. The constructor stores the caller's path list. On Load, the columns are built,
 * then one root node is added for the folder of the first path, with one child per path beneath
 * it. Each file node keeps its full path in a hidden third column. The open actions read that
 * column from the focused node and fall back to the first path when it is empty, as it is on the
 * root.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;

namespace Nomina.DIAN
{
    public partial class frmArchivosGenerados : XtraForm
    {
        private List<string> ListFiles = new List<string>();

		/// <summary>
		/// The list must hold at least one path: CreateNodes reads its first entry, so an empty
		/// list makes that index throw when the form loads.
		/// </summary>
		public frmArchivosGenerados(List<string> ListFiles)
		{
            this.ListFiles = ListFiles;

			InitializeComponent();
		}

		private void frmArchivosGenerados_Load(object sender, EventArgs e)
		{
			CreateListView();
		}

		private void CreateListView()
		{
			ListaArchivos.BeginUpdate();

            ListaArchivos.Columns.Add();
            ListaArchivos.Columns[0].Caption = "Nombre Archivo";
            ListaArchivos.Columns[0].Name = "NombreArchivo";
            ListaArchivos.Columns[0].VisibleIndex = 0;
            ListaArchivos.Columns[0].OptionsColumn.AllowEdit = false;

            ListaArchivos.Columns.Add();
            ListaArchivos.Columns[1].Caption = "Tamaño";
            ListaArchivos.Columns[1].VisibleIndex = 1;
            ListaArchivos.Columns[1].OptionsColumn.AllowEdit = false;

            ListaArchivos.Columns.Add();
            ListaArchivos.Columns[2].Caption = "Ruta Archivo";
            ListaArchivos.Columns[2].Name = "RutaArchivo";
            // VisibleIndex -1 hides this column, but it still holds the value that the open
            // handlers read by index 2.
            ListaArchivos.Columns[2].VisibleIndex = -1;
            ListaArchivos.Columns[2].OptionsColumn.AllowEdit = false;

            ListaArchivos.EndUpdate();

            CreateNodes(ListaArchivos);

			ListaArchivos.ExpandAll();
		}

        private void CreateNodes(TreeList tl)
        {
            tl.BeginUnboundLoad();

            TreeListNode parentForRootNodes = null;

            // Only the first path chooses the root folder; paths from other folders still appear
            // as its children.
            DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(ListFiles[0]));           

            // The root's third cell is empty, so the open actions on this node fall back to the
            // first path.
            TreeListNode NodoPrincipal = tl.AppendNode(new object[] { di.Name, "", "", di.FullName }, parentForRootNodes);
            NodoPrincipal.SelectImageIndex = 1;

            foreach (string file in ListFiles)
            {
                FileInfo fi = new FileInfo(file);
                // Integer division truncates, so 1,500 bytes shows as 1Kb and any file under 1,024
                // bytes shows as 0Kb.
                Int64 size = fi.Length / 1024; //Convierte los bytes a kb.

                tl.AppendNode(new object[] { fi.Name, size.ToString() + "Kb", fi.FullName }, NodoPrincipal);
            }

            tl.EndUnboundLoad();
        }

		private void ListaArchivos_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
		{
            Brush backgroundBrush, foreColorBrush;

            // The focused node is painted dark gray with light text; every other cell gets the
            // diagonal gradient.
            if (e.Node != (sender as TreeList).FocusedNode)
            {

                backgroundBrush = new LinearGradientBrush(e.Bounds, Color.PapayaWhip, Color.PeachPuff, LinearGradientMode.ForwardDiagonal);
                foreColorBrush = Brushes.Black;
            }
            else
            {
               
                backgroundBrush = Brushes.DarkGray;
                foreColorBrush = new SolidBrush(Color.PeachPuff);
            }

            e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            e.Graphics.DrawString(e.CellText, e.Appearance.Font, foreColorBrush, e.Bounds, e.Appearance.GetStringFormat());
            // Only the brush made for this cell is released; the stock Brushes are shared.
            (backgroundBrush is LinearGradientBrush ? backgroundBrush : foreColorBrush).Dispose();
            // Marking the event handled stops the tree from drawing its default cell over this
            // painting.
            e.Handled = true;
		}

		private void btnCerrar_LinkClicked(object sender, NavBarLinkEventArgs e)
		{
			Close();
		}

	    private void btnAbrirCarpeta_LinkClicked(object sender, NavBarLinkEventArgs e)
	    {
            ListaArchivos.ForceInitialize();

            string RutaArchivo = ListaArchivos.FocusedNode.GetValue(2).ToString();

            if (RutaArchivo == "" || RutaArchivo == null)
            {
                RutaArchivo = ListFiles[0];
            }

            // For a file node this gives the file's folder; for the root, the fallback first path
            // gives its folder, which is the root's own folder.
            RutaArchivo = Path.GetDirectoryName(RutaArchivo);

            try
            {
                System.Diagnostics.Process.Start(RutaArchivo);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Archivos Generados", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
	    }

	    private void btnAbrirArchivo_LinkClicked(object sender, NavBarLinkEventArgs e)
	    {
            try
            {
                ListaArchivos.ForceInitialize();

                string RutaArchivo = ListaArchivos.FocusedNode.GetValue(2).ToString();

                if (RutaArchivo == "" || RutaArchivo == null)
                {
                    RutaArchivo = ListFiles[0];
                }

                // Unlike the folder action, a focused root node here opens the first file itself
                // rather than a folder.
                System.Diagnostics.Process.Start(RutaArchivo);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Archivos Generados", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
	    }

        private void ListaArchivos_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                ListaArchivos.ForceInitialize();

                string RutaArchivo = ListaArchivos.FocusedNode.GetValue(2).ToString();

                if (RutaArchivo == "" || RutaArchivo == null)
                {
                    RutaArchivo = ListFiles[0];
                }

                // Double-clicking repeats the open-file action on the focused node, with the same
                // fallback and error message.
                System.Diagnostics.Process.Start(RutaArchivo);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Archivos Generados", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }      
    }
}
