/*
 * A fixed-size dialog for reordering and deleting the lines of the public list box lstBSchablonen.
 * Nothing in this class adds items, so whoever holds the form fills the list and reads the result
 * back. Four move buttons and a delete button each act on the selected line, and OK closes the
 * dialog. The move handlers copy every item into a string array, rearrange the array, clear the
 * list, re-add the items and reselect the moved line, so repeated clicks keep working on the same
 * entry.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARLEREX
{
	/// <summary>
	/// SchablListBox enthält die listbox zum Editieren der keywords-Schablone
	/// </summary>
	public class SchablListBox : System.Windows.Forms.Form
	{
		/// <summary>
		/// Liststbox der Schlagworte
		/// </summary>
		public  System.Windows.Forms.ListBox lstBSchablonen;

		private System.Windows.Forms.Button btnNachOben;
		private System.Windows.Forms.Button btnNachUnten;
		private System.Windows.Forms.Button btnLoeschen;
		private System.Windows.Forms.Button btnGanzNachOben;
		private System.Windows.Forms.Button btnGanzNachUnten;
		private System.Windows.Forms.ToolTip tTSchablEditor;
		private System.Windows.Forms.Button btnOK;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Der Constructor
		/// </summary>
		public SchablListBox()
		{
			InitializeComponent();
			
			// With DialogResult set on the button, a click closes a modal ShowDialog with OK
			// without needing a click handler.
			this.btnOK.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Bereinigt die benutzten Ressourcen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose releases the container; it holds the tooltip.
			if( disposing && this.components != null )
				this.components.Dispose();

			base.Dispose( disposing );
		}

		#region Vom auto generierten Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SchablListBox));
			this.lstBSchablonen = new System.Windows.Forms.ListBox();
			this.btnNachOben = new System.Windows.Forms.Button();
			this.btnNachUnten = new System.Windows.Forms.Button();
			this.btnLoeschen = new System.Windows.Forms.Button();
			this.btnGanzNachOben = new System.Windows.Forms.Button();
			this.btnGanzNachUnten = new System.Windows.Forms.Button();
			this.tTSchablEditor = new System.Windows.Forms.ToolTip(this.components);
			this.btnOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lstBSchablonen
			// 
			this.lstBSchablonen.Font = new System.Drawing.Font("Verdana", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lstBSchablonen.HorizontalScrollbar = true;
			this.lstBSchablonen.ItemHeight = 20;
			this.lstBSchablonen.Location = new System.Drawing.Point(8, 8);
			this.lstBSchablonen.Name = "lstBSchablonen";
			this.lstBSchablonen.Size = new System.Drawing.Size(328, 484);
			this.lstBSchablonen.TabIndex = 0;
			// 
			// btnNachOben
			// 
			this.btnNachOben.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNachOben.BackgroundImage")));
			this.btnNachOben.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNachOben.Location = new System.Drawing.Point(352, 80);
			this.btnNachOben.Name = "btnNachOben";
			this.btnNachOben.Size = new System.Drawing.Size(64, 64);
			this.btnNachOben.TabIndex = 2;
			this.tTSchablEditor.SetToolTip(this.btnNachOben, "Markierte Zeile nach oben");
			this.btnNachOben.Click += new System.EventHandler(this.btnNachOben_Click);
			// 
			// btnNachUnten
			// 
			this.btnNachUnten.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNachUnten.BackgroundImage")));
			this.btnNachUnten.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnNachUnten.Location = new System.Drawing.Point(352, 152);
			this.btnNachUnten.Name = "btnNachUnten";
			this.btnNachUnten.Size = new System.Drawing.Size(64, 64);
			this.btnNachUnten.TabIndex = 3;
			this.tTSchablEditor.SetToolTip(this.btnNachUnten, "Markierte Zeile nach unten");
			this.btnNachUnten.Click += new System.EventHandler(this.btnNachUnten_Click);
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLoeschen.BackgroundImage")));
			this.btnLoeschen.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnLoeschen.Location = new System.Drawing.Point(352, 312);
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.Size = new System.Drawing.Size(64, 64);
			this.btnLoeschen.TabIndex = 5;
			this.tTSchablEditor.SetToolTip(this.btnLoeschen, "Markierte Zeile löschen");
			this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
			// 
			// btnGanzNachOben
			// 
			this.btnGanzNachOben.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGanzNachOben.BackgroundImage")));
			this.btnGanzNachOben.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnGanzNachOben.Location = new System.Drawing.Point(352, 8);
			this.btnGanzNachOben.Name = "btnGanzNachOben";
			this.btnGanzNachOben.Size = new System.Drawing.Size(64, 64);
			this.btnGanzNachOben.TabIndex = 1;
			this.tTSchablEditor.SetToolTip(this.btnGanzNachOben, "Markierte Zeile ganz nach oben");
			this.btnGanzNachOben.Click += new System.EventHandler(this.btnGanzNachOben_Click);
			// 
			// btnGanzNachUnten
			// 
			this.btnGanzNachUnten.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnGanzNachUnten.BackgroundImage")));
			this.btnGanzNachUnten.Font = new System.Drawing.Font("Verdana", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnGanzNachUnten.Location = new System.Drawing.Point(352, 224);
			this.btnGanzNachUnten.Name = "btnGanzNachUnten";
			this.btnGanzNachUnten.Size = new System.Drawing.Size(64, 64);
			this.btnGanzNachUnten.TabIndex = 4;
			this.tTSchablEditor.SetToolTip(this.btnGanzNachUnten, "Markierte Zeile ganz nach unten");
			this.btnGanzNachUnten.Click += new System.EventHandler(this.btnGanzNachUnten_Click);
			// 
			// btnOK
			// 
			this.btnOK.Font = new System.Drawing.Font("Verdana", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(352, 400);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(64, 64);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "ok";
			this.tTSchablEditor.SetToolTip(this.btnOK, "Übernehmen");
			// 
			// SchablListBox
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 15);
			this.ClientSize = new System.Drawing.Size(432, 504);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btnOK,
																		  this.btnGanzNachUnten,
																		  this.btnGanzNachOben,
																		  this.btnLoeschen,
																		  this.btnNachUnten,
																		  this.btnNachOben,
																		  this.lstBSchablonen});
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(440, 544);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(440, 544);
			this.Name = "SchablListBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Schablonenlisten-Editor";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnNachOben_Click(object sender, System.EventArgs e)
		{
			int anz=this.lstBSchablonen.Items.Count;
			if (anz > 0)
			{
				int index = this.lstBSchablonen.SelectedIndex;
				// index > 0 rules out both the top line and -1, which means nothing is selected.
				if ((index > 0) & (index < anz)) 
				{
					string[] items = new string[anz];
					// CopyTo into a string array requires every item to be a string.
					this.lstBSchablonen.Items.CopyTo(items,0);
					// Swaps with the line above, e.g. A,B,C with index 2 becomes A,C,B and the
					// selection moves to 1.
					string temp = items[index-1];
					items[index-1] = items[index];
					items[index] = temp;
					this.lstBSchablonen.Items.Clear();
					this.lstBSchablonen.Items.AddRange(items);
					this.lstBSchablonen.SelectedIndex = index-1;
				}
			}
		}

		private void btnNachUnten_Click(object sender, System.EventArgs e)
		{
			int anz=this.lstBSchablonen.Items.Count;
			if (anz > 0)
			{
				int index = this.lstBSchablonen.SelectedIndex;
				// index < anz-1 rules out the last line; index >= 0 requires a selection.
				if ((index >= 0) & (index < anz-1)) 
				{
					string[] items = new string[anz];
					this.lstBSchablonen.Items.CopyTo(items,0);
					string temp = items[index+1];
					items[index+1] = items[index];
					items[index] = temp;
					this.lstBSchablonen.Items.Clear();
					this.lstBSchablonen.Items.AddRange(items);
					this.lstBSchablonen.SelectedIndex = index+1;
				}
			}
		}

		private void btnGanzNachOben_Click(object sender, System.EventArgs e)
		{
			int anz=this.lstBSchablonen.Items.Count;
			if (anz > 0)
			{
				int index = this.lstBSchablonen.SelectedIndex;
				if ((index > 0) & (index < anz)) 
				{
					string[] items = new string[anz];
					this.lstBSchablonen.Items.CopyTo(items,0);
					string temp = items[index];
					// Shifts every line above the selection down by one, e.g. A,B,C,D with index 2
					// gives A,A,B,D, then C is put at 0 to give C,A,B,D.
					for (int i = index-1; i >= 0; i--)
						items[i+1] = items[i];
					items[0] = temp;
					this.lstBSchablonen.Items.Clear();
					this.lstBSchablonen.Items.AddRange(items);
					this.lstBSchablonen.SelectedIndex = 0;
				}
			}
		}

		private void btnGanzNachUnten_Click(object sender, System.EventArgs e)
		{
			int anz=this.lstBSchablonen.Items.Count;
			if (anz > 0)
			{
				int index = this.lstBSchablonen.SelectedIndex;
				if ((index >= 0) & (index < anz-1)) 
				{
					string[] items = new string[anz];
					this.lstBSchablonen.Items.CopyTo(items,0);
					string temp = items[index];
					// Shifts every line below the selection up by one, e.g. A,B,C,D with index 1
					// gives A,C,D,D, then B goes last to give A,C,D,B.
					for (int i = index+1; i < anz; i++)
						items[i-1] = items[i];
					items[anz-1] = temp;
					this.lstBSchablonen.Items.Clear();
					this.lstBSchablonen.Items.AddRange(items);
					this.lstBSchablonen.SelectedIndex = anz-1;
				}
			}
		}

		private void btnLoeschen_Click(object sender, System.EventArgs e)
		{
			int anz=this.lstBSchablonen.Items.Count;
			int index = this.lstBSchablonen.SelectedIndex;
			// A SelectedIndex of -1 (no selection) skips the delete.
			if (anz > 0 & index >= 0) 
			{
				this.lstBSchablonen.Items.RemoveAt(index);
				anz=this.lstBSchablonen.Items.Count;
				if (anz > 0) 
				{
					// The same index now points at the following line. If the last line was
					// deleted, the selection moves to the new last line, and an emptied list keeps
					// no selection.
					if (index < anz)
						this.lstBSchablonen.SelectedIndex = index; //nächstes Listenelement rückt hoch 
					else
						this.lstBSchablonen.SelectedIndex = anz-1; // >= anz ⇒ letztes Listenelement ist gelöscht worden
				}
			}
		}
	}
}
