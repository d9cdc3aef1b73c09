namespace VelsaRa.CapaGestion.Tramites
{
    partial class frmTramitesSA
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Grabar = new System.Windows.Forms.ToolStripButton();
            this.Borrar = new System.Windows.Forms.ToolStripButton();
            this.Salir = new System.Windows.Forms.ToolStripButton();
            this.lTramite = new System.Windows.Forms.Label();
            this.comboTramite = new System.Windows.Forms.ComboBox();
            this.lGestor = new System.Windows.Forms.Label();
            this.comboGestor = new System.Windows.Forms.ComboBox();
            this.lDescripcion = new System.Windows.Forms.Label();
            this.textDescripcion = new System.Windows.Forms.TextBox();
            this.lFIngreso = new System.Windows.Forms.Label();
            this.FechaIngreso = new System.Windows.Forms.DateTimePicker();
            this.lFRegistro = new System.Windows.Forms.Label();
            this.FechaRegistro = new System.Windows.Forms.DateTimePicker();
            this.lFEntrega = new System.Windows.Forms.Label();
            this.FechaEntrega = new System.Windows.Forms.DateTimePicker();
            this.lFDevolucion = new System.Windows.Forms.Label();
            this.FechaDevolucion = new System.Windows.Forms.DateTimePicker();
            this.lObservacion = new System.Windows.Forms.Label();
            this.textObservacion = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Grabar,
            this.Borrar,
            this.Salir});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(530, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // Grabar
            // 
            this.Grabar.Name = "Grabar";
            this.Grabar.Text = "&Grabar";
            this.Grabar.Click += new System.EventHandler(this.Grabar_Click);
            // 
            // Borrar
            // 
            this.Borrar.Name = "Borrar";
            this.Borrar.Text = "&Borrar";
            this.Borrar.Click += new System.EventHandler(this.Borrar_Click);
            // 
            // Salir
            // 
            this.Salir.Name = "Salir";
            this.Salir.Text = "&Salir";
            this.Salir.Click += new System.EventHandler(this.Salir_Click);
            // 
            // lTramite
            // 
            this.lTramite.AutoSize = true;
            this.lTramite.Location = new System.Drawing.Point(10, 40);
            this.lTramite.Name = "lTramite";
            this.lTramite.Text = "Trámite";
            // 
            // comboTramite
            // 
            this.comboTramite.Location = new System.Drawing.Point(110, 37);
            this.comboTramite.Name = "comboTramite";
            this.comboTramite.Size = new System.Drawing.Size(250, 21);
            this.comboTramite.TabIndex = 1;
            this.comboTramite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lGestor
            // 
            this.lGestor.AutoSize = true;
            this.lGestor.Location = new System.Drawing.Point(10, 70);
            this.lGestor.Name = "lGestor";
            this.lGestor.Text = "Gestor";
            // 
            // comboGestor
            // 
            this.comboGestor.Location = new System.Drawing.Point(110, 67);
            this.comboGestor.Name = "comboGestor";
            this.comboGestor.Size = new System.Drawing.Size(250, 21);
            this.comboGestor.TabIndex = 2;
            this.comboGestor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lDescripcion
            // 
            this.lDescripcion.AutoSize = true;
            this.lDescripcion.Location = new System.Drawing.Point(10, 100);
            this.lDescripcion.Name = "lDescripcion";
            this.lDescripcion.Text = "Descripción";
            // 
            // textDescripcion
            // 
            this.textDescripcion.Location = new System.Drawing.Point(110, 97);
            this.textDescripcion.Name = "textDescripcion";
            this.textDescripcion.Size = new System.Drawing.Size(400, 20);
            this.textDescripcion.TabIndex = 3;
            // 
            // lFIngreso
            // 
            this.lFIngreso.AutoSize = true;
            this.lFIngreso.Location = new System.Drawing.Point(10, 130);
            this.lFIngreso.Name = "lFIngreso";
            this.lFIngreso.Text = "F. Ingreso";
            // 
            // FechaIngreso
            // 
            this.FechaIngreso.Location = new System.Drawing.Point(110, 127);
            this.FechaIngreso.Name = "FechaIngreso";
            this.FechaIngreso.Size = new System.Drawing.Size(110, 20);
            this.FechaIngreso.TabIndex = 4;
            this.FechaIngreso.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lFRegistro
            // 
            this.lFRegistro.AutoSize = true;
            this.lFRegistro.Location = new System.Drawing.Point(10, 160);
            this.lFRegistro.Name = "lFRegistro";
            this.lFRegistro.Text = "F. Registro";
            // 
            // FechaRegistro
            // 
            this.FechaRegistro.Location = new System.Drawing.Point(110, 157);
            this.FechaRegistro.Name = "FechaRegistro";
            this.FechaRegistro.Size = new System.Drawing.Size(110, 20);
            this.FechaRegistro.TabIndex = 5;
            this.FechaRegistro.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaRegistro.ShowCheckBox = true;
            // 
            // lFEntrega
            // 
            this.lFEntrega.AutoSize = true;
            this.lFEntrega.Location = new System.Drawing.Point(10, 190);
            this.lFEntrega.Name = "lFEntrega";
            this.lFEntrega.Text = "F. Entrega";
            // 
            // FechaEntrega
            // 
            this.FechaEntrega.Location = new System.Drawing.Point(110, 187);
            this.FechaEntrega.Name = "FechaEntrega";
            this.FechaEntrega.Size = new System.Drawing.Size(110, 20);
            this.FechaEntrega.TabIndex = 6;
            this.FechaEntrega.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaEntrega.ShowCheckBox = true;
            // 
            // lFDevolucion
            // 
            this.lFDevolucion.AutoSize = true;
            this.lFDevolucion.Location = new System.Drawing.Point(10, 220);
            this.lFDevolucion.Name = "lFDevolucion";
            this.lFDevolucion.Text = "F. Devolución";
            // 
            // FechaDevolucion
            // 
            this.FechaDevolucion.Location = new System.Drawing.Point(110, 217);
            this.FechaDevolucion.Name = "FechaDevolucion";
            this.FechaDevolucion.Size = new System.Drawing.Size(110, 20);
            this.FechaDevolucion.TabIndex = 7;
            this.FechaDevolucion.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.FechaDevolucion.ShowCheckBox = true;
            // 
            // lObservacion
            // 
            this.lObservacion.AutoSize = true;
            this.lObservacion.Location = new System.Drawing.Point(10, 250);
            this.lObservacion.Name = "lObservacion";
            this.lObservacion.Text = "Observación";
            // 
            // textObservacion
            // 
            this.textObservacion.Location = new System.Drawing.Point(110, 247);
            this.textObservacion.Name = "textObservacion";
            this.textObservacion.Size = new System.Drawing.Size(400, 20);
            this.textObservacion.TabIndex = 8;
            // 
            // frmTramitesSA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 285);
            this.Controls.Add(this.textObservacion);
            this.Controls.Add(this.lObservacion);
            this.Controls.Add(this.FechaDevolucion);
            this.Controls.Add(this.lFDevolucion);
            this.Controls.Add(this.FechaEntrega);
            this.Controls.Add(this.lFEntrega);
            this.Controls.Add(this.FechaRegistro);
            this.Controls.Add(this.lFRegistro);
            this.Controls.Add(this.FechaIngreso);
            this.Controls.Add(this.lFIngreso);
            this.Controls.Add(this.textDescripcion);
            this.Controls.Add(this.lDescripcion);
            this.Controls.Add(this.comboGestor);
            this.Controls.Add(this.lGestor);
            this.Controls.Add(this.comboTramite);
            this.Controls.Add(this.lTramite);
            this.Controls.Add(this.toolStrip1);
            this.Name = "frmTramitesSA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trámite sin asunto";
            this.Load += new System.EventHandler(this.frmTramitesSA_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Grabar;
        private System.Windows.Forms.ToolStripButton Borrar;
        private System.Windows.Forms.ToolStripButton Salir;
        private System.Windows.Forms.Label lTramite;
        private System.Windows.Forms.ComboBox comboTramite;
        private System.Windows.Forms.Label lGestor;
        private System.Windows.Forms.ComboBox comboGestor;
        private System.Windows.Forms.Label lDescripcion;
        private System.Windows.Forms.TextBox textDescripcion;
        private System.Windows.Forms.Label lFIngreso;
        private System.Windows.Forms.DateTimePicker FechaIngreso;
        private System.Windows.Forms.Label lFRegistro;
        private System.Windows.Forms.DateTimePicker FechaRegistro;
        private System.Windows.Forms.Label lFEntrega;
        private System.Windows.Forms.DateTimePicker FechaEntrega;
        private System.Windows.Forms.Label lFDevolucion;
        private System.Windows.Forms.DateTimePicker FechaDevolucion;
        private System.Windows.Forms.Label lObservacion;
        private System.Windows.Forms.TextBox textObservacion;
    }
}
