/*
 * Event handlers for a form whose combo box picks a form code that decides which buttons and grids
 * show and which dialog opens for printing or editing. Checkbox columns in three grids (gestores,
 * partes, inmuebles) commit each click at once, so the loops that read the checked rows see the
 * current ticks. Imprimir_Click reads the checked partes and the one checked inmueble, then passes
 * them to a print dialog. Cargo_Gestores joins the checked gestores into one row of the GESTOR_PDF
 * table. The shared fields WPartes, WC_Asunto and WC_Jurisdiccion feed the dialogs.
 */
using ER_ORM;
using MetodosGenericos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace VelsaRa.CapaGestion
{
    public partial class frmFormulario : Form
    {
        /// <summary>
        /// Walks the gestor grid and joins the names and DNIs of the checked rows with ", ". For
        /// example, rows (A, 1) and (B, 2) give "A, B" and "1, 2 (respectivamente)". A single row
        /// gets no suffix. With nothing checked, both strings stay empty and are still inserted.
        /// </summary>
        private void Cargo_Gestores()
        {
            String APELLIDONOMBRES = "";
            String DNIs = "";
            Boolean seleccionado2 = false;
            foreach (DataGridViewRow dgvRow in dtGestores.Rows)
            {
                if (Convert.ToBoolean(dgvRow.Cells["SEL_GESTOR"].Value) == true)
                {
                    if (APELLIDONOMBRES == "")
                    {
                        APELLIDONOMBRES = dgvRow.Cells["APELLIDONOMBRES"].Value.ToString().Trim();
                        DNIs = dgvRow.Cells["DNI"].Value.ToString().Trim();
                    }
                    else
                    {
                        APELLIDONOMBRES = APELLIDONOMBRES + ", " + dgvRow.Cells["APELLIDONOMBRES"].Value.ToString().Trim();
                        DNIs = DNIs + ", " + dgvRow.Cells["DNI"].Value.ToString().Trim();
                        // Set only from the second checked row on, so the suffix marks a list of
                        // two or more.
                        seleccionado2 = true;
                    }
                }
            }
            if (seleccionado2 == true) DNIs = DNIs + " (respectivamente)";
            SqlConnection Coneccion = new SqlConnection(Program.Variables.WBaseMG);
            // The values go in as parameters, not joined into the SQL text, so names with quotes
            // insert as plain text.
            SqlCommand Insertar = new SqlCommand("INSERT INTO GESTOR_PDF (C_USUARIO, APELLIDONOMBRES, DNI, C_CLIENTE)  VALUES (@C_USUARIO, @APELLIDONOMBRES, @DNI, @C_CLIENTE)", Coneccion);
            Insertar.Parameters.Add("@C_USUARIO", SqlDbType.NVarChar);
            Insertar.Parameters.Add("@APELLIDONOMBRES", SqlDbType.NVarChar);
            Insertar.Parameters.Add("@DNI", SqlDbType.NVarChar);
            Insertar.Parameters.Add("@C_CLIENTE", SqlDbType.Int);
            Insertar.Parameters["@C_USUARIO"].Value = Program.Variables.WC_Usuario;
            Insertar.Parameters["@APELLIDONOMBRES"].Value = "";
            Insertar.Parameters["@DNI"].Value = "";
            // C_CLIENTE is always stored as 0 here.
            Insertar.Parameters["@C_CLIENTE"].Value = 0;
            Insertar.Parameters["@APELLIDONOMBRES"].Value = APELLIDONOMBRES;
            Insertar.Parameters["@DNI"].Value = DNIs;
            Coneccion.Open();
            Insertar.ExecuteNonQuery();
            Coneccion.Close();
        }

        /// <summary>
        /// Refreshes the combo visibility only when the user commits a choice, not on every
        /// programmatic index change.
        /// </summary>
        private void comboF_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            Combos_Visibles();
        }

        /// <summary>
        /// Hides the gestor grid first, so only codes 20 and 56 show it again below.
        /// </summary>
        private void comboF_SelectedIndexChanged(Object sender, EventArgs e)
        {
            dtGestores.Visible = false;
            // While the combo is being bound, SelectedValue can be the DataRowView item instead of
            // a code. Its ToString gives the type name, so the switch would fail to convert it,
            // and the method returns early.
            if (comboF.SelectedValue.ToString() == "System.Data.DataRowView") return;
            switch (Convert.ToInt32(comboF.SelectedValue))
            {
                // These codes show Imprimir and hide Confirmar and GenerarWord. Modificacion_Click
                // opens frmFormularioMI for the same set.
                case 17:
                case 18:
                case 25:
                case 42:
                case 43:
                case 55:
                case 57:
                    GenerarWord.Visible = false;
                    Imprimir.Visible = true;
                    Confirmar.Visible = false;
                    Herramientas.Visible = true;
                    break;

                // Only these codes show GenerarWord and the gestor grid, whose checked rows
                // Cargo_Gestores reads.
                case 20:
                case 56:
                    GenerarWord.Visible = true;
                    Imprimir.Visible = false;
                    Confirmar.Visible = false;
                    Herramientas.Visible = true;
                    dtGestores.Visible = true;
                    break;

                default:
                    Imprimir.Visible = false;
                    Confirmar.Visible = true;
                    Herramientas.Visible = true;
                    GenerarWord.Visible = false;
                    break;
            }
            Combos_Visibles();
        }

        /// <summary>
        /// Picks the edit dialog by the same code groups as the visibility switch, passing the code
        /// and WC_Jurisdiccion. ShowDialog blocks until the dialog closes.
        /// </summary>
        private void Modificacion_Click(Object sender, EventArgs e)
        {
            switch (Convert.ToInt32(comboF.SelectedValue))
            {
                case 17:
                case 18:
                case 25:
                case 42:
                case 43:
                case 55:
                case 57:
                    frmFormularioMI Modificacion_ConfirmarI = new frmFormularioMI(Convert.ToInt32(comboF.SelectedValue), WC_Jurisdiccion);
                    Modificacion_ConfirmarI.ShowDialog(this);
                    break;

                default:
                    frmFormularioM Modificacion_Confirmar = new frmFormularioM(Convert.ToInt32(comboF.SelectedValue), WC_Jurisdiccion);
                    Modificacion_Confirmar.ShowDialog(this);
                    break;
            }
        }

        private void Salir_Click(Object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Cargo_Archivos runs before any dialog opens, whatever the code. WC_INMUEBLE stays 0 when
        /// no inmueble row is checked.
        /// </summary>
        private void Imprimir_Click(Object sender, EventArgs e)
        {
            Cargo_Archivos();
            Int32 WC_INMUEBLE = 0;
            switch (Convert.ToInt32(comboF.SelectedValue))
            {
                case 42:
                case 43:
                    // Rebuilt from scratch on each print, with a leading space before every ID.
                    // For example, checked IDs 3 and 7 give " 3 7".
                    WPartes = "";
                    foreach (DataGridViewRow dgvRow1 in dtPartes.Rows)
                    {
                        if (Convert.ToBoolean(dgvRow1.Cells["SELECCION"].Value) == true)
                        {
                            WPartes = WPartes + " " + dgvRow1.Cells["ID_PARTE"].Value.ToString();
                        }
                    }
                    // If several rows were checked, the last one wins. dgInmueble_CellContentClick
                    // normally keeps the ticks to one.
                    foreach (DataGridViewRow dgvRow1 in dgInmueble.Rows)
                    {
                        if (Convert.ToBoolean(dgvRow1.Cells["SEL_INMUEBLE"].Value) == true)
                        {
                            WC_INMUEBLE = Convert.ToInt32(dgvRow1.Cells["C_INMUEBLE"].Value.ToString());
                        }
                    }
                    frmFormularioPA Imprimir_PA = new frmFormularioPA(Convert.ToInt32(comboF.SelectedValue), WC_Asunto, WPartes, WC_INMUEBLE);
                    Imprimir_PA.ShowDialog(this);
                    break;

                // Like 42 and 43 but without partes: only the asunto and the inmueble reach
                // frmFormularioPB.
                case 55:
                    foreach (DataGridViewRow dgvRow1 in dgInmueble.Rows)
                    {
                        if (Convert.ToBoolean(dgvRow1.Cells["SEL_INMUEBLE"].Value) == true)
                        {
                            WC_INMUEBLE = Convert.ToInt32(dgvRow1.Cells["C_INMUEBLE"].Value.ToString());
                        }
                    }
                    frmFormularioPB Imprimir_PB = new frmFormularioPB(Convert.ToInt32(comboF.SelectedValue), WC_Asunto, WC_INMUEBLE);
                    Imprimir_PB.ShowDialog(this);
                    break;

                default:
                    frmFormularioI Imprimir_I = new frmFormularioI(Convert.ToInt32(comboF.SelectedValue));
                    Imprimir_I.ShowDialog(this);
                    break;
            }
        }

        private void dtPartes_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            dtPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Makes SEL_INMUEBLE act like a radio button. A click on that column clears the checkbox
        /// in every other row, so at most one inmueble stays selected.
        /// </summary>
        private void dgInmueble_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            if (dgInmueble.Columns[e.ColumnIndex].Name == "SEL_INMUEBLE")
            {
                foreach (DataGridViewRow dgv in dgInmueble.Rows)
                {
                    if (e.RowIndex != dgv.Index)
                    {
                        if (Convert.ToBoolean(dgv.Cells["SEL_INMUEBLE"].Value) == true)
                        {
                            dgv.Cells["SEL_INMUEBLE"].Value = false;
                        }
                    }
                }
            }

            // The commit pushes the clicked checkbox's new value into the cell, so later reads of
            // the grid see it.
            dgInmueble.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (dgInmueble.IsCurrentCellDirty)
            {
                dgInmueble.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// A checkbox cell stays dirty, with its old Value, until its edit is committed. Committing
        /// as soon as it turns dirty gives the selection loops the tick at once.
        /// </summary>
        private void dtPartes_CurrentCellDirtyStateChanged(Object sender, EventArgs e)
        {
            if (this.dtPartes.IsCurrentCellDirty)
            {
                this.dtPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgInmueble_CurrentCellDirtyStateChanged(Object sender, EventArgs e)
        {
            if (this.dgInmueble.IsCurrentCellDirty)
            {
                this.dgInmueble.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void Herramientas_Click(object sender, EventArgs e)
        {
        }

        private void dgInmueble_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Same immediate commit as the other grids, so Cargo_Gestores reads the current ticks.
        /// </summary>
        private void dtGestores_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            dtGestores.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void dtGestores_CurrentCellDirtyStateChanged(Object sender, EventArgs e)
        {
            if (this.dtGestores.IsCurrentCellDirty)
            {
                this.dtGestores.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Disposes the designer's components container before the base Form cleanup, and only when
        /// called from Dispose rather than from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
