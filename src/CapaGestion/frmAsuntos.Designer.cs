namespace VelsaRa.CapaGestion
{
    partial class frmAsuntos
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAsuntos));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.DatosAsociados = new System.Windows.Forms.SplitContainer();
            this.MenuAuntos = new System.Windows.Forms.ToolStrip();
            this.bDetalle = new System.Windows.Forms.ToolStripButton();
            this.bEncabezamineto = new System.Windows.Forms.ToolStripButton();
            this.bInmuebles = new System.Windows.Forms.ToolStripButton();
            this.bPartes = new System.Windows.Forms.ToolStripButton();
            this.Relaciones = new System.Windows.Forms.ToolStripButton();
            this.bForumularios = new System.Windows.Forms.ToolStripButton();
            this.MFormulariosRPI = new System.Windows.Forms.ToolStripButton();
            this.bARBA = new System.Windows.Forms.ToolStripDropDownButton();
            this.bTramites = new System.Windows.Forms.ToolStripDropDownButton();
            this.Tramite1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Tramite2 = new System.Windows.Forms.ToolStripMenuItem();
            this.TratamientoImpositivo = new System.Windows.Forms.ToolStripDropDownButton();
            this.montoEscrituraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuITI = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuGanancias = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuReemplazo = new System.Windows.Forms.ToolStripMenuItem();
            this.impustosALoSellosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bSeguimiento = new System.Windows.Forms.ToolStripButton();
            this.bEtiquetas = new System.Windows.Forms.ToolStripButton();
            this.Documentos = new System.Windows.Forms.ToolStripButton();
            this.bEscritos = new System.Windows.Forms.ToolStripDropDownButton();
            this.ModelosAutomaticos = new System.Windows.Forms.ToolStripMenuItem();
            this.Modelos_Existentes = new System.Windows.Forms.ToolStripMenuItem();
            this.Word = new System.Windows.Forms.ToolStripDropDownButton();
            this.Normal = new System.Windows.Forms.ToolStripMenuItem();
            this.Protocolo = new System.Windows.Forms.ToolStripMenuItem();
            this.MRS2371AFIP = new System.Windows.Forms.ToolStripButton();
            this.bUIF = new System.Windows.Forms.ToolStripButton();
            this.bOSN = new System.Windows.Forms.ToolStripButton();
            this.Facturacion = new System.Windows.Forms.ToolStripButton();
            this.bCuentas = new System.Windows.Forms.ToolStripButton();
            this.AnularAsunto = new System.Windows.Forms.ToolStripButton();
            this.RestaurarAsunto = new System.Windows.Forms.ToolStripButton();
            this.MenuAsunto = new System.Windows.Forms.SplitContainer();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.Confrontado = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.PBE = new System.Windows.Forms.ProgressBar();
            this.LNotario = new System.Windows.Forms.Label();
            this.lLeyenda = new System.Windows.Forms.Label();
            this.LJurisdiccion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Leyenda1 = new System.Windows.Forms.Label();
            this.lAsunto = new System.Windows.Forms.Label();
            this.PJurisdiccion = new System.Windows.Forms.PictureBox();
            this.dgDesc = new System.Windows.Forms.DataGridView();
            this.Col1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelArray1 = new Microsoft.VisualBasic.Compatibility.VB6.LabelArray(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DatosAsociados)).BeginInit();
            this.DatosAsociados.Panel1.SuspendLayout();
            this.DatosAsociados.Panel2.SuspendLayout();
            this.DatosAsociados.SuspendLayout();
            this.MenuAuntos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuAsunto)).BeginInit();
            this.MenuAsunto.Panel2.SuspendLayout();
            this.MenuAsunto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PJurisdiccion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelArray1)).BeginInit();
            this.SuspendLayout();
            // 
            // DatosAsociados
            // 
            this.DatosAsociados.BackColor = System.Drawing.Color.White;
            this.DatosAsociados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DatosAsociados.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.DatosAsociados.IsSplitterFixed = true;
            this.DatosAsociados.Location = new System.Drawing.Point(0, 0);
            this.DatosAsociados.Name = "DatosAsociados";
            this.DatosAsociados.Panel1.Controls.Add(this.MenuAuntos);
            this.DatosAsociados.Panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DatosAsociados.Panel2.Controls.Add(this.MenuAsunto);
            this.DatosAsociados.Size = new System.Drawing.Size(1280, 643);
            this.DatosAsociados.SplitterDistance = 202;
            this.DatosAsociados.TabIndex = 7;
            // 
            // MenuAuntos
            // 
            this.MenuAuntos.AutoSize = false;
            this.MenuAuntos.BackColor = System.Drawing.Color.RoyalBlue;
            this.MenuAuntos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.MenuAuntos.Dock = System.Windows.Forms.DockStyle.Left;
            this.MenuAuntos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MenuAuntos.GripMargin = new System.Windows.Forms.Padding(0);
            this.MenuAuntos.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.MenuAuntos.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MenuAuntos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bDetalle,
            this.bEncabezamineto,
            this.bInmuebles,
            this.bPartes,
            this.Relaciones,
            this.bForumularios,
            this.MFormulariosRPI,
            this.bARBA,
            this.bTramites,
            this.TratamientoImpositivo,
            this.bSeguimiento,
            this.bEtiquetas,
            this.Documentos,
            this.bEscritos,
            this.Word,
            this.MRS2371AFIP,
            this.bUIF,
            this.bOSN,
            this.Facturacion,
            this.bCuentas,
            this.AnularAsunto,
            this.RestaurarAsunto});
            this.MenuAuntos.Location = new System.Drawing.Point(0, 0);
            this.MenuAuntos.Name = "MenuAuntos";
            this.MenuAuntos.Padding = new System.Windows.Forms.Padding(0);
            this.MenuAuntos.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MenuAuntos.Size = new System.Drawing.Size(200, 643);
            this.MenuAuntos.TabIndex = 13;
            this.MenuAuntos.Text = "Asunto ";
            // 
            // bDetalle
            // 
            this.bDetalle.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bDetalle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bDetalle.ForeColor = System.Drawing.Color.Black;
            this.bDetalle.Image = ((System.Drawing.Image)(resources.GetObject("bDetalle.Image")));
            this.bDetalle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bDetalle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bDetalle.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bDetalle.Name = "bDetalle";
            this.bDetalle.Size = new System.Drawing.Size(199, 20);
            this.bDetalle.Text = "Detalle";
            this.bDetalle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bDetalle.ToolTipText = "Detalle Asunto";
            this.bDetalle.Click += new System.EventHandler(this.bDetalle_Click);
            // 
            // bEncabezamineto
            // 
            this.bEncabezamineto.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bEncabezamineto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bEncabezamineto.ForeColor = System.Drawing.Color.Black;
            this.bEncabezamineto.Image = ((System.Drawing.Image)(resources.GetObject("bEncabezamineto.Image")));
            this.bEncabezamineto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEncabezamineto.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bEncabezamineto.Name = "bEncabezamineto";
            this.bEncabezamineto.Size = new System.Drawing.Size(199, 20);
            this.bEncabezamineto.Text = "Encabezamiento";
            this.bEncabezamineto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bEncabezamineto.Click += new System.EventHandler(this.bEncabezamiento_Click);
            // 
            // bInmuebles
            // 
            this.bInmuebles.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bInmuebles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bInmuebles.ForeColor = System.Drawing.Color.Black;
            this.bInmuebles.Image = ((System.Drawing.Image)(resources.GetObject("bInmuebles.Image")));
            this.bInmuebles.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bInmuebles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bInmuebles.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bInmuebles.Name = "bInmuebles";
            this.bInmuebles.Size = new System.Drawing.Size(199, 20);
            this.bInmuebles.Text = "Inmueble";
            this.bInmuebles.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bInmuebles.Click += new System.EventHandler(this.bInmuebles_Click);
            // 
            // bPartes
            // 
            this.bPartes.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bPartes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bPartes.ForeColor = System.Drawing.Color.Black;
            this.bPartes.Image = ((System.Drawing.Image)(resources.GetObject("bPartes.Image")));
            this.bPartes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bPartes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bPartes.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bPartes.Name = "bPartes";
            this.bPartes.Size = new System.Drawing.Size(199, 20);
            this.bPartes.Text = "Partes";
            this.bPartes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bPartes.Click += new System.EventHandler(this.bPartes_Click);
            // 
            // Relaciones
            // 
            this.Relaciones.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Relaciones.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Relaciones.Image = ((System.Drawing.Image)(resources.GetObject("Relaciones.Image")));
            this.Relaciones.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Relaciones.Name = "Relaciones";
            this.Relaciones.Size = new System.Drawing.Size(199, 20);
            this.Relaciones.Text = "Relaciones";
            this.Relaciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Relaciones.Click += new System.EventHandler(this.Relaciones_Click);
            // 
            // bForumularios
            // 
            this.bForumularios.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bForumularios.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bForumularios.ForeColor = System.Drawing.Color.Black;
            this.bForumularios.Image = ((System.Drawing.Image)(resources.GetObject("bForumularios.Image")));
            this.bForumularios.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bForumularios.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bForumularios.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bForumularios.Name = "bForumularios";
            this.bForumularios.Size = new System.Drawing.Size(199, 20);
            this.bForumularios.Text = "Formularios";
            this.bForumularios.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bForumularios.Click += new System.EventHandler(this.bFormularios_Click);
            // 
            // MFormulariosRPI
            // 
            this.MFormulariosRPI.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MFormulariosRPI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MFormulariosRPI.ForeColor = System.Drawing.Color.Black;
            this.MFormulariosRPI.Image = ((System.Drawing.Image)(resources.GetObject("MFormulariosRPI.Image")));
            this.MFormulariosRPI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MFormulariosRPI.Name = "MFormulariosRPI";
            this.MFormulariosRPI.Size = new System.Drawing.Size(199, 20);
            this.MFormulariosRPI.Text = "Formularios WEB";
            this.MFormulariosRPI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MFormulariosRPI.Click += new System.EventHandler(this.MFormulariosRPI_Click);
            // 
            // bARBA
            // 
            this.bARBA.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bARBA.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bARBA.Image = ((System.Drawing.Image)(resources.GetObject("bARBA.Image")));
            this.bARBA.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bARBA.Name = "bARBA";
            this.bARBA.ShowDropDownArrow = false;
            this.bARBA.Size = new System.Drawing.Size(199, 20);
            this.bARBA.Text = "ARBA";
            this.bARBA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bARBA.Click += new System.EventHandler(this.bARBA_Click);
            // 
            // bTramites
            // 
            this.bTramites.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bTramites.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bTramites.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tramite1,
            this.Tramite2});
            this.bTramites.ForeColor = System.Drawing.Color.Black;
            this.bTramites.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bTramites.Name = "bTramites";
            this.bTramites.Size = new System.Drawing.Size(199, 20);
            this.bTramites.Text = "Trámites";
            this.bTramites.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bTramites.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.bTramites.Click += new System.EventHandler(this.bTramites_Click);
            // 
            // Tramite1
            // 
            this.Tramite1.BackColor = System.Drawing.SystemColors.Control;
            this.Tramite1.ForeColor = System.Drawing.Color.Black;
            this.Tramite1.Name = "Tramite1";
            this.Tramite1.Size = new System.Drawing.Size(173, 22);
            this.Tramite1.Text = "Administrativos";
            this.Tramite1.Click += new System.EventHandler(this.Tramite1_Click);
            // 
            // Tramite2
            // 
            this.Tramite2.BackColor = System.Drawing.SystemColors.Control;
            this.Tramite2.ForeColor = System.Drawing.Color.Black;
            this.Tramite2.Name = "Tramite2";
            this.Tramite2.Size = new System.Drawing.Size(173, 22);
            this.Tramite2.Text = "de registro (RPI)";
            this.Tramite2.Click += new System.EventHandler(this.Tramite2_Click);
            // 
            // TratamientoImpositivo
            // 
            this.TratamientoImpositivo.BackColor = System.Drawing.Color.CornflowerBlue;
            this.TratamientoImpositivo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TratamientoImpositivo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.montoEscrituraToolStripMenuItem,
            this.MenuITI,
            this.MenuGanancias,
            this.MenuReemplazo,
            this.impustosALoSellosToolStripMenuItem});
            this.TratamientoImpositivo.ForeColor = System.Drawing.Color.Black;
            this.TratamientoImpositivo.Image = ((System.Drawing.Image)(resources.GetObject("TratamientoImpositivo.Image")));
            this.TratamientoImpositivo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TratamientoImpositivo.Name = "TratamientoImpositivo";
            this.TratamientoImpositivo.Size = new System.Drawing.Size(199, 20);
            this.TratamientoImpositivo.Text = "Tratamiento impositivo";
            this.TratamientoImpositivo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TratamientoImpositivo.Click += new System.EventHandler(this.TratamientoImpositivo_Click);
            // 
            // montoEscrituraToolStripMenuItem
            // 
            this.montoEscrituraToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.montoEscrituraToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.montoEscrituraToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.montoEscrituraToolStripMenuItem.Name = "montoEscrituraToolStripMenuItem";
            this.montoEscrituraToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.montoEscrituraToolStripMenuItem.Text = "Monto Escritura";
            this.montoEscrituraToolStripMenuItem.Click += new System.EventHandler(this.montoEscrituraToolStripMenuItem_Click);
            // 
            // MenuITI
            // 
            this.MenuITI.BackColor = System.Drawing.SystemColors.Control;
            this.MenuITI.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MenuITI.ForeColor = System.Drawing.Color.Black;
            this.MenuITI.Name = "MenuITI";
            this.MenuITI.Size = new System.Drawing.Size(223, 22);
            this.MenuITI.Text = "ITI";
            this.MenuITI.Visible = false;
            this.MenuITI.Click += new System.EventHandler(this.MenuITI_Click);
            // 
            // MenuGanancias
            // 
            this.MenuGanancias.BackColor = System.Drawing.SystemColors.Control;
            this.MenuGanancias.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MenuGanancias.ForeColor = System.Drawing.Color.Black;
            this.MenuGanancias.Name = "MenuGanancias";
            this.MenuGanancias.Size = new System.Drawing.Size(223, 22);
            this.MenuGanancias.Text = "Ganancias";
            this.MenuGanancias.Visible = false;
            this.MenuGanancias.Click += new System.EventHandler(this.MenuGanancias_Click);
            // 
            // MenuReemplazo
            // 
            this.MenuReemplazo.BackColor = System.Drawing.SystemColors.Control;
            this.MenuReemplazo.ForeColor = System.Drawing.Color.Black;
            this.MenuReemplazo.Name = "MenuReemplazo";
            this.MenuReemplazo.Size = new System.Drawing.Size(223, 22);
            this.MenuReemplazo.Text = "Reemplazo";
            this.MenuReemplazo.Click += new System.EventHandler(this.MenuReemplazo_Click);
            // 
            // impustosALoSellosToolStripMenuItem
            // 
            this.impustosALoSellosToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.impustosALoSellosToolStripMenuItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.impustosALoSellosToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.impustosALoSellosToolStripMenuItem.Name = "impustosALoSellosToolStripMenuItem";
            this.impustosALoSellosToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.impustosALoSellosToolStripMenuItem.Text = "Impuesto Sellos/Aportes";
            this.impustosALoSellosToolStripMenuItem.Click += new System.EventHandler(this.impustosALoSellosToolStripMenuItem_Click);
            // 
            // bSeguimiento
            // 
            this.bSeguimiento.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bSeguimiento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bSeguimiento.ForeColor = System.Drawing.Color.Black;
            this.bSeguimiento.Image = ((System.Drawing.Image)(resources.GetObject("bSeguimiento.Image")));
            this.bSeguimiento.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.bSeguimiento.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bSeguimiento.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bSeguimiento.Name = "bSeguimiento";
            this.bSeguimiento.Size = new System.Drawing.Size(199, 20);
            this.bSeguimiento.Text = "Seguimiento";
            this.bSeguimiento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bSeguimiento.Click += new System.EventHandler(this.bSeguimiento_Click);
            // 
            // bEtiquetas
            // 
            this.bEtiquetas.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bEtiquetas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bEtiquetas.ForeColor = System.Drawing.Color.Black;
            this.bEtiquetas.Image = ((System.Drawing.Image)(resources.GetObject("bEtiquetas.Image")));
            this.bEtiquetas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bEtiquetas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEtiquetas.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bEtiquetas.Name = "bEtiquetas";
            this.bEtiquetas.Size = new System.Drawing.Size(199, 20);
            this.bEtiquetas.Text = "Etiquetas";
            this.bEtiquetas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bEtiquetas.Click += new System.EventHandler(this.bEtiquetas_Click);
            // 
            // Documentos
            // 
            this.Documentos.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Documentos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Documentos.ForeColor = System.Drawing.Color.Black;
            this.Documentos.Image = ((System.Drawing.Image)(resources.GetObject("Documentos.Image")));
            this.Documentos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Documentos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Documentos.Name = "Documentos";
            this.Documentos.Size = new System.Drawing.Size(199, 20);
            this.Documentos.Text = "Doc.Asociados";
            this.Documentos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Documentos.Click += new System.EventHandler(this.Documentos_Click);
            // 
            // bEscritos
            // 
            this.bEscritos.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bEscritos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bEscritos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ModelosAutomaticos,
            this.Modelos_Existentes});
            this.bEscritos.ForeColor = System.Drawing.Color.Black;
            this.bEscritos.Image = ((System.Drawing.Image)(resources.GetObject("bEscritos.Image")));
            this.bEscritos.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bEscritos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bEscritos.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bEscritos.Name = "bEscritos";
            this.bEscritos.Size = new System.Drawing.Size(199, 20);
            this.bEscritos.Text = "Escritos";
            this.bEscritos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bEscritos.ToolTipText = "Escritos";
            // 
            // ModelosAutomaticos
            // 
            this.ModelosAutomaticos.BackColor = System.Drawing.SystemColors.Control;
            this.ModelosAutomaticos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ModelosAutomaticos.ForeColor = System.Drawing.Color.Black;
            this.ModelosAutomaticos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ModelosAutomaticos.ImageTransparentColor = System.Drawing.Color.RoyalBlue;
            this.ModelosAutomaticos.Name = "ModelosAutomaticos";
            this.ModelosAutomaticos.Size = new System.Drawing.Size(205, 22);
            this.ModelosAutomaticos.Text = "Modelos automáticos";
            this.ModelosAutomaticos.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.ModelosAutomaticos.Click += new System.EventHandler(this.ModelosAutomaticos_Click);
            // 
            // Modelos_Existentes
            // 
            this.Modelos_Existentes.BackColor = System.Drawing.SystemColors.Control;
            this.Modelos_Existentes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Modelos_Existentes.ForeColor = System.Drawing.Color.Black;
            this.Modelos_Existentes.Name = "Modelos_Existentes";
            this.Modelos_Existentes.Size = new System.Drawing.Size(205, 22);
            this.Modelos_Existentes.Text = "Existentes";
            this.Modelos_Existentes.Click += new System.EventHandler(this.Modelos_Existentes_Click);
            // 
            // Word
            // 
            this.Word.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Word.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Word.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Normal,
            this.Protocolo});
            this.Word.ForeColor = System.Drawing.Color.Black;
            this.Word.Image = ((System.Drawing.Image)(resources.GetObject("Word.Image")));
            this.Word.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Word.Name = "Word";
            this.Word.Size = new System.Drawing.Size(199, 20);
            this.Word.Text = "Word";
            this.Word.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Normal
            // 
            this.Normal.BackColor = System.Drawing.SystemColors.Control;
            this.Normal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Normal.ForeColor = System.Drawing.Color.Black;
            this.Normal.Name = "Normal";
            this.Normal.Size = new System.Drawing.Size(134, 22);
            this.Normal.Text = "Normal";
            this.Normal.ToolTipText = "Normal";
            this.Normal.Click += new System.EventHandler(this.wordToolStripMenuItem_Click);
            // 
            // Protocolo
            // 
            this.Protocolo.BackColor = System.Drawing.SystemColors.Control;
            this.Protocolo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Protocolo.ForeColor = System.Drawing.Color.Black;
            this.Protocolo.Name = "Protocolo";
            this.Protocolo.Size = new System.Drawing.Size(134, 22);
            this.Protocolo.Text = "Protocolo";
            this.Protocolo.ToolTipText = "Protocolo";
            this.Protocolo.Click += new System.EventHandler(this.Protocolo_Click);
            // 
            // MRS2371AFIP
            // 
            this.MRS2371AFIP.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MRS2371AFIP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MRS2371AFIP.Image = ((System.Drawing.Image)(resources.GetObject("MRS2371AFIP.Image")));
            this.MRS2371AFIP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MRS2371AFIP.Name = "MRS2371AFIP";
            this.MRS2371AFIP.Size = new System.Drawing.Size(199, 20);
            this.MRS2371AFIP.Text = "R.S. 2371 AFIP";
            this.MRS2371AFIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MRS2371AFIP.Visible = false;
            this.MRS2371AFIP.Click += new System.EventHandler(this.MRS2371AFIP_Click);
            // 
            // bUIF
            // 
            this.bUIF.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bUIF.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bUIF.Image = ((System.Drawing.Image)(resources.GetObject("bUIF.Image")));
            this.bUIF.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bUIF.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bUIF.Name = "bUIF";
            this.bUIF.Size = new System.Drawing.Size(199, 20);
            this.bUIF.Text = "UIF";
            this.bUIF.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.bUIF.Click += new System.EventHandler(this.bUIF_Click);
            // 
            // bOSN
            // 
            this.bOSN.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bOSN.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bOSN.Image = ((System.Drawing.Image)(resources.GetObject("bOSN.Image")));
            this.bOSN.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bOSN.Name = "bOSN";
            this.bOSN.Size = new System.Drawing.Size(199, 20);
            this.bOSN.Text = "OSN";
            this.bOSN.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.bOSN.Click += new System.EventHandler(this.bOSN_Click);
            // 
            // Facturacion
            // 
            this.Facturacion.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Facturacion.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Facturacion.ForeColor = System.Drawing.Color.Black;
            this.Facturacion.Image = ((System.Drawing.Image)(resources.GetObject("Facturacion.Image")));
            this.Facturacion.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Facturacion.Name = "Facturacion";
            this.Facturacion.Size = new System.Drawing.Size(199, 20);
            this.Facturacion.Text = "Facturación";
            this.Facturacion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Facturacion.Click += new System.EventHandler(this.Facturacion_Click);
            // 
            // bCuentas
            // 
            this.bCuentas.BackColor = System.Drawing.Color.CornflowerBlue;
            this.bCuentas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.bCuentas.ForeColor = System.Drawing.Color.Black;
            this.bCuentas.Image = ((System.Drawing.Image)(resources.GetObject("bCuentas.Image")));
            this.bCuentas.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCuentas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bCuentas.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.bCuentas.Name = "bCuentas";
            this.bCuentas.Size = new System.Drawing.Size(199, 20);
            this.bCuentas.Text = "Cuentas";
            this.bCuentas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bCuentas.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.bCuentas.Visible = false;
            // 
            // AnularAsunto
            // 
            this.AnularAsunto.BackColor = System.Drawing.Color.CornflowerBlue;
            this.AnularAsunto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AnularAsunto.ForeColor = System.Drawing.Color.Black;
            this.AnularAsunto.Image = ((System.Drawing.Image)(resources.GetObject("AnularAsunto.Image")));
            this.AnularAsunto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AnularAsunto.Name = "AnularAsunto";
            this.AnularAsunto.Size = new System.Drawing.Size(199, 20);
            this.AnularAsunto.Text = "Anular Asunto";
            this.AnularAsunto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.AnularAsunto.Click += new System.EventHandler(this.AnularAsunto_Click);
            // 
            // RestaurarAsunto
            // 
            this.RestaurarAsunto.BackColor = System.Drawing.Color.CornflowerBlue;
            this.RestaurarAsunto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RestaurarAsunto.ForeColor = System.Drawing.Color.Black;
            this.RestaurarAsunto.Image = ((System.Drawing.Image)(resources.GetObject("RestaurarAsunto.Image")));
            this.RestaurarAsunto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RestaurarAsunto.Name = "RestaurarAsunto";
            this.RestaurarAsunto.Size = new System.Drawing.Size(199, 20);
            this.RestaurarAsunto.Text = "Restaurar Asunto";
            this.RestaurarAsunto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.RestaurarAsunto.Click += new System.EventHandler(this.RestaurarAsunto_Click);
            // 
            // MenuAsunto
            // 
            this.MenuAsunto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MenuAsunto.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.MenuAsunto.IsSplitterFixed = true;
            this.MenuAsunto.Location = new System.Drawing.Point(0, 0);
            this.MenuAsunto.Name = "MenuAsunto";
            this.MenuAsunto.Panel2.AutoScroll = true;
            this.MenuAsunto.Panel2.BackColor = System.Drawing.SystemColors.Control;
            this.MenuAsunto.Panel2.Controls.Add(this.checkBox1);
            this.MenuAsunto.Panel2.Controls.Add(this.Confrontado);
            this.MenuAsunto.Panel2.Controls.Add(this.label2);
            this.MenuAsunto.Panel2.Controls.Add(this.PBE);
            this.MenuAsunto.Panel2.Controls.Add(this.LNotario);
            this.MenuAsunto.Panel2.Controls.Add(this.lLeyenda);
            this.MenuAsunto.Panel2.Controls.Add(this.LJurisdiccion);
            this.MenuAsunto.Panel2.Controls.Add(this.label1);
            this.MenuAsunto.Panel2.Controls.Add(this.Leyenda1);
            this.MenuAsunto.Panel2.Controls.Add(this.lAsunto);
            this.MenuAsunto.Panel2.Controls.Add(this.PJurisdiccion);
            this.MenuAsunto.Panel2.Controls.Add(this.dgDesc);
            this.MenuAsunto.Size = new System.Drawing.Size(1074, 643);
            this.MenuAsunto.SplitterDistance = 832;
            this.MenuAsunto.TabIndex = 9;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.checkBox1.Location = new System.Drawing.Point(7, 616);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(55, 24);
            this.checkBox1.TabIndex = 20;
            this.checkBox1.Text = "UIF";
            this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // Confrontado
            // 
            this.Confrontado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Confrontado.AutoSize = true;
            this.Confrontado.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Confrontado.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Confrontado.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Confrontado.Location = new System.Drawing.Point(63, 592);
            this.Confrontado.Name = "Confrontado";
            this.Confrontado.Size = new System.Drawing.Size(97, 20);
            this.Confrontado.TabIndex = 19;
            this.Confrontado.Text = "Confrontado";
            this.Confrontado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Confrontado.UseVisualStyleBackColor = true;
            this.Confrontado.CheckedChanged += new System.EventHandler(this.Confrontado_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(27, 552);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(168, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Progreso de trámites de la carpeta";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PBE
            // 
            this.PBE.BackColor = System.Drawing.Color.Green;
            this.PBE.ForeColor = System.Drawing.Color.Red;
            this.PBE.Location = new System.Drawing.Point(7, 568);
            this.PBE.Name = "PBE";
            this.PBE.Size = new System.Drawing.Size(206, 20);
            this.PBE.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.PBE.TabIndex = 17;
            // 
            // LNotario
            // 
            this.LNotario.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LNotario.ForeColor = System.Drawing.Color.Blue;
            this.LNotario.Location = new System.Drawing.Point(3, 47);
            this.LNotario.Name = "LNotario";
            this.LNotario.Size = new System.Drawing.Size(145, 16);
            this.LNotario.TabIndex = 16;
            this.LNotario.Text = "label2";
            this.LNotario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lLeyenda
            // 
            this.lLeyenda.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lLeyenda.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLeyenda.ForeColor = System.Drawing.Color.Red;
            this.lLeyenda.Location = new System.Drawing.Point(8, 515);
            this.lLeyenda.Name = "lLeyenda";
            this.lLeyenda.Size = new System.Drawing.Size(222, 62);
            this.lLeyenda.TabIndex = 16;
            this.lLeyenda.Text = "lLeyenda";
            this.lLeyenda.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lLeyenda.Visible = false;
            // 
            // LJurisdiccion
            // 
            this.LJurisdiccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LJurisdiccion.ForeColor = System.Drawing.Color.Blue;
            this.LJurisdiccion.Location = new System.Drawing.Point(7, 147);
            this.LJurisdiccion.Name = "LJurisdiccion";
            this.LJurisdiccion.Size = new System.Drawing.Size(220, 27);
            this.LJurisdiccion.TabIndex = 15;
            this.LJurisdiccion.Text = "label2";
            this.LJurisdiccion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 16);
            this.label1.TabIndex = 10;
            this.label1.Text = "Notario Actuante";
            // 
            // Leyenda1
            // 
            this.Leyenda1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Leyenda1.ForeColor = System.Drawing.Color.Blue;
            this.Leyenda1.Location = new System.Drawing.Point(7, 121);
            this.Leyenda1.Name = "Leyenda1";
            this.Leyenda1.Size = new System.Drawing.Size(220, 27);
            this.Leyenda1.TabIndex = 10;
            this.Leyenda1.Text = "Leyenda1";
            this.Leyenda1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lAsunto
            // 
            this.lAsunto.BackColor = System.Drawing.Color.Blue;
            this.lAsunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAsunto.ForeColor = System.Drawing.Color.White;
            this.lAsunto.Location = new System.Drawing.Point(-3, 0);
            this.lAsunto.Name = "lAsunto";
            this.lAsunto.Size = new System.Drawing.Size(240, 20);
            this.lAsunto.TabIndex = 0;
            this.lAsunto.Text = "Asunto N°";
            this.lAsunto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PJurisdiccion
            // 
            this.PJurisdiccion.BackColor = System.Drawing.SystemColors.Control;
            this.PJurisdiccion.Image = global::VelsaRa.Properties.Resources.CABA;
            this.PJurisdiccion.Location = new System.Drawing.Point(7, 177);
            this.PJurisdiccion.Name = "PJurisdiccion";
            this.PJurisdiccion.Size = new System.Drawing.Size(222, 127);
            this.PJurisdiccion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PJurisdiccion.TabIndex = 12;
            this.PJurisdiccion.TabStop = false;
            // 
            // dgDesc
            // 
            this.dgDesc.AllowUserToAddRows = false;
            this.dgDesc.AllowUserToDeleteRows = false;
            this.dgDesc.AllowUserToResizeColumns = false;
            this.dgDesc.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgDesc.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDesc.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDesc.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgDesc.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.dgDesc.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dgDesc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDesc.ColumnHeadersVisible = false;
            this.dgDesc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col1,
            this.Col2});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDesc.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgDesc.Enabled = false;
            this.dgDesc.Location = new System.Drawing.Point(1, 310);
            this.dgDesc.MultiSelect = false;
            this.dgDesc.Name = "dgDesc";
            this.dgDesc.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgDesc.RowHeadersVisible = false;
            this.dgDesc.Size = new System.Drawing.Size(233, 175);
            this.dgDesc.TabIndex = 14;
            // 
            // Col1
            // 
            this.Col1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Rounded MT Bold", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.Col1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col1.HeaderText = "Column1";
            this.Col1.Name = "Col1";
            this.Col1.Width = 5;
            // 
            // Col2
            // 
            this.Col2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial Rounded MT Bold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Blue;
            this.Col2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col2.HeaderText = "Column2";
            this.Col2.Name = "Col2";
            // 
            // frmAsuntos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1280, 643);
            this.Controls.Add(this.DatosAsociados);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmAsuntos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Asuntos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAsuntos_FormClosed);
            this.Load += new System.EventHandler(this.frmAsuntos_Load);
            this.Shown += new System.EventHandler(this.frmAsuntos_Shown);
            this.DatosAsociados.Panel1.ResumeLayout(false);
            this.DatosAsociados.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DatosAsociados)).EndInit();
            this.DatosAsociados.ResumeLayout(false);
            this.MenuAuntos.ResumeLayout(false);
            this.MenuAuntos.PerformLayout();
            this.MenuAsunto.Panel2.ResumeLayout(false);
            this.MenuAsunto.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MenuAsunto)).EndInit();
            this.MenuAsunto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PJurisdiccion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.labelArray1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.SplitContainer DatosAsociados;
        private System.Windows.Forms.ToolStrip MenuAuntos;
        private System.Windows.Forms.ToolStripButton bEncabezamineto;
        private System.Windows.Forms.ToolStripButton bPartes;
        private System.Windows.Forms.ToolStripButton bInmuebles;
        private System.Windows.Forms.ToolStripButton bSeguimiento;
        private System.Windows.Forms.ToolStripButton bEtiquetas;
        private System.Windows.Forms.ToolStripButton bForumularios;
        private System.Windows.Forms.ToolStripButton bCuentas;
        private System.Windows.Forms.SplitContainer MenuAsunto;
        private System.Windows.Forms.Label LNotario;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lAsunto;
        private System.Windows.Forms.DataGridView dgDesc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col2;
        private System.Windows.Forms.Label lLeyenda;
        private System.Windows.Forms.Label LJurisdiccion;
        private System.Windows.Forms.Label Leyenda1;
        private System.Windows.Forms.PictureBox PJurisdiccion;
        private System.Windows.Forms.ToolStripButton bDetalle;
        private System.Windows.Forms.ToolStripButton AnularAsunto;
        private System.Windows.Forms.ToolStripButton Documentos;
        private System.Windows.Forms.ToolStripDropDownButton Word;
        private System.Windows.Forms.ToolStripMenuItem Normal;
        private System.Windows.Forms.ToolStripMenuItem Protocolo;
        private System.Windows.Forms.ToolStripDropDownButton bEscritos;
        private System.Windows.Forms.ToolStripMenuItem ModelosAutomaticos;
        private System.Windows.Forms.ToolStripMenuItem Modelos_Existentes;
        private System.Windows.Forms.ToolStripButton RestaurarAsunto;
        private System.Windows.Forms.ToolStripDropDownButton bTramites;
        private System.Windows.Forms.ToolStripMenuItem Tramite1;
        private System.Windows.Forms.ToolStripMenuItem Tramite2;
        private Microsoft.VisualBasic.Compatibility.VB6.LabelArray labelArray1;
        private System.Windows.Forms.ProgressBar PBE;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox Confrontado;
        private System.Windows.Forms.ToolStripButton Facturacion;
        private System.Windows.Forms.ToolStripDropDownButton TratamientoImpositivo;
        private System.Windows.Forms.ToolStripMenuItem montoEscrituraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuITI;
        private System.Windows.Forms.ToolStripMenuItem MenuGanancias;
        private System.Windows.Forms.ToolStripMenuItem impustosALoSellosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuReemplazo;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ToolStripDropDownButton bARBA;
        private System.Windows.Forms.ToolStripButton bUIF;
        private System.Windows.Forms.ToolStripButton bOSN;
        private System.Windows.Forms.ToolStripButton MFormulariosRPI;
        private System.Windows.Forms.ToolStripButton Relaciones;
        private System.Windows.Forms.ToolStripButton MRS2371AFIP;
    }
}
