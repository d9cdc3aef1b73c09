namespace VelsaRa.CapaGestion
{
    partial class frmMontoEscritura
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboMoneda = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtImporte = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCotizacion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtFechaCotizacion = new System.Windows.Forms.DateTimePicker();
            this.lPesos = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dgCOTI = new System.Windows.Forms.DataGridView();
            this.C_PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PARTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comboParte = new System.Windows.Forms.ComboBox();
            this.txtCOTI = new System.Windows.Forms.TextBox();
            this.txtDesde = new System.Windows.Forms.TextBox();
            this.txtHasta = new System.Windows.Forms.TextBox();
            this.AgregarCOTI = new System.Windows.Forms.Button();
            this.QuitarCOTI = new System.Windows.Forms.Button();
            this.COTI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA_D = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FECHA_H = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Confirmar = new System.Windows.Forms.Button();
            this.Salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgCOTI)).BeginInit();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Moneda";
            //
            // comboMoneda
            //
            this.comboMoneda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMoneda.Location = new System.Drawing.Point(120, 12);
            this.comboMoneda.Name = "comboMoneda";
            this.comboMoneda.Size = new System.Drawing.Size(160, 21);
            this.comboMoneda.TabIndex = 0;
            this.comboMoneda.SelectedIndexChanged += new System.EventHandler(this.Importes_TextChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Text = "Importe";
            //
            // txtImporte
            //
            this.txtImporte.Location = new System.Drawing.Point(120, 40);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Size = new System.Drawing.Size(160, 20);
            this.txtImporte.TabIndex = 1;
            this.txtImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtImporte.TextChanged += new System.EventHandler(this.Importes_TextChanged);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Text = "Cotización";
            //
            // txtCotizacion
            //
            this.txtCotizacion.Location = new System.Drawing.Point(120, 68);
            this.txtCotizacion.Name = "txtCotizacion";
            this.txtCotizacion.Size = new System.Drawing.Size(160, 20);
            this.txtCotizacion.TabIndex = 2;
            this.txtCotizacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCotizacion.TextChanged += new System.EventHandler(this.Importes_TextChanged);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 71);
            this.label4.Name = "label4";
            this.label4.Text = "Fecha";
            //
            // dtFechaCotizacion
            //
            this.dtFechaCotizacion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtFechaCotizacion.Location = new System.Drawing.Point(345, 68);
            this.dtFechaCotizacion.Name = "dtFechaCotizacion";
            this.dtFechaCotizacion.Size = new System.Drawing.Size(110, 20);
            this.dtFechaCotizacion.TabIndex = 3;
            //
            // lPesos
            //
            this.lPesos.AutoSize = true;
            this.lPesos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lPesos.Location = new System.Drawing.Point(12, 100);
            this.lPesos.Name = "lPesos";
            this.lPesos.Text = "Monto en PESOS:";
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 130);
            this.label5.Name = "label5";
            this.label5.Text = "COTI de las partes (parte, N° COTI, desde, hasta)";
            //
            // dgCOTI
            //
            this.dgCOTI.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCOTI.AllowUserToAddRows = false;
            this.dgCOTI.ReadOnly = true;
            this.dgCOTI.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCOTI.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_PARTE,
            this.PARTE,
            this.COTI,
            this.FECHA_D,
            this.FECHA_H});
            this.dgCOTI.Location = new System.Drawing.Point(12, 178);
            this.dgCOTI.Name = "dgCOTI";
            this.dgCOTI.RowHeadersWidth = 25;
            this.dgCOTI.Size = new System.Drawing.Size(600, 140);
            this.dgCOTI.TabIndex = 4;
            //
            // C_PARTE
            //
            this.C_PARTE.Name = "C_PARTE";
            this.C_PARTE.Visible = false;
            //
            // comboParte, txtCOTI, txtDesde, txtHasta, AgregarCOTI, QuitarCOTI
            //
            this.comboParte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboParte.Location = new System.Drawing.Point(12, 148);
            this.comboParte.Name = "comboParte";
            this.comboParte.Size = new System.Drawing.Size(220, 21);
            this.txtCOTI.Location = new System.Drawing.Point(238, 148);
            this.txtCOTI.Name = "txtCOTI";
            this.txtCOTI.Size = new System.Drawing.Size(110, 20);
            this.txtDesde.Location = new System.Drawing.Point(354, 148);
            this.txtDesde.Name = "txtDesde";
            this.txtDesde.Size = new System.Drawing.Size(75, 20);
            this.txtHasta.Location = new System.Drawing.Point(435, 148);
            this.txtHasta.Name = "txtHasta";
            this.txtHasta.Size = new System.Drawing.Size(75, 20);
            this.AgregarCOTI.Location = new System.Drawing.Point(516, 146);
            this.AgregarCOTI.Name = "AgregarCOTI";
            this.AgregarCOTI.Size = new System.Drawing.Size(46, 24);
            this.AgregarCOTI.Text = "+";
            this.AgregarCOTI.Click += new System.EventHandler(this.AgregarCOTI_Click);
            this.QuitarCOTI.Location = new System.Drawing.Point(566, 146);
            this.QuitarCOTI.Name = "QuitarCOTI";
            this.QuitarCOTI.Size = new System.Drawing.Size(46, 24);
            this.QuitarCOTI.Text = "-";
            this.QuitarCOTI.Click += new System.EventHandler(this.QuitarCOTI_Click);
            //
            // PARTE
            //
            this.PARTE.HeaderText = "Parte";
            this.PARTE.Name = "PARTE";
            this.PARTE.Width = 250;
            //
            // COTI
            //
            this.COTI.HeaderText = "N° COTI";
            this.COTI.Name = "COTI";
            this.COTI.Width = 130;
            //
            // FECHA_D
            //
            this.FECHA_D.HeaderText = "Desde";
            this.FECHA_D.Name = "FECHA_D";
            this.FECHA_D.Width = 85;
            //
            // FECHA_H
            //
            this.FECHA_H.HeaderText = "Hasta";
            this.FECHA_H.Name = "FECHA_H";
            this.FECHA_H.Width = 85;
            //
            // Confirmar
            //
            this.Confirmar.Location = new System.Drawing.Point(432, 328);
            this.Confirmar.Name = "Confirmar";
            this.Confirmar.Size = new System.Drawing.Size(85, 26);
            this.Confirmar.TabIndex = 5;
            this.Confirmar.Text = "Confirmar";
            this.Confirmar.Click += new System.EventHandler(this.Confirmar_Click);
            //
            // Salir
            //
            this.Salir.Location = new System.Drawing.Point(527, 328);
            this.Salir.Name = "Salir";
            this.Salir.Size = new System.Drawing.Size(85, 26);
            this.Salir.TabIndex = 6;
            this.Salir.Text = "Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            //
            // frmMontoEscritura
            //
            this.ClientSize = new System.Drawing.Size(626, 366);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboMoneda);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtImporte);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCotizacion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtFechaCotizacion);
            this.Controls.Add(this.lPesos);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboParte);
            this.Controls.Add(this.txtCOTI);
            this.Controls.Add(this.txtDesde);
            this.Controls.Add(this.txtHasta);
            this.Controls.Add(this.AgregarCOTI);
            this.Controls.Add(this.QuitarCOTI);
            this.Controls.Add(this.dgCOTI);
            this.Controls.Add(this.Confirmar);
            this.Controls.Add(this.Salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmMontoEscritura";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Monto de la operación";
            this.Load += new System.EventHandler(this.frmMontoEscritura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgCOTI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboMoneda;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtImporte;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCotizacion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtFechaCotizacion;
        private System.Windows.Forms.Label lPesos;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView dgCOTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_PARTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn PARTE;
        private System.Windows.Forms.ComboBox comboParte;
        private System.Windows.Forms.TextBox txtCOTI;
        private System.Windows.Forms.TextBox txtDesde;
        private System.Windows.Forms.TextBox txtHasta;
        private System.Windows.Forms.Button AgregarCOTI;
        private System.Windows.Forms.Button QuitarCOTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn COTI;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA_D;
        private System.Windows.Forms.DataGridViewTextBoxColumn FECHA_H;
        private System.Windows.Forms.Button Confirmar;
        private System.Windows.Forms.Button Salir;
    }
}
