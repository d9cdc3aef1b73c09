/*
 * Lets the user record one tax for one matter: the tax code and the matter code come in through
 * the constructor and drive every query. On load, the tax header comes from T_IMPUESTOS, the
 * matter total from ASUNTOS and any saved entry from ASUNTOS_IMPUESTOS, and the parties fill the
 * grid. The operation amount and percentage give the tax in textBox3, and Recalcular_Click splits
 * that tax among the ticked rows in proportion to each row's NUMERADOR/DENOMINADOR fraction.
 * Confirmar_Click writes the header, then deletes and re-inserts the per-party amounts. Text is
 * read with "." as the thousands mark and "," as the decimal mark, and is turned into dot-decimal
 * strings before it is sent to SQL.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Data;
using System.Data.SqlClient;

namespace VelsaRa.CapaGestion
{
	/// <summary>
	/// Descripción breve de frmImpuestos_ITI_GAN.
	/// </summary>
	public partial class frmImpuestos_ITI_GAN : System.Windows.Forms.Form
	{
		/// <summary>
		/// The matter code and tax code are kept in fields because every query, the update and the
		/// insert build their WHERE clauses or values from them. InitializeComponent must run first
		/// so the controls exist before Load uses them.
		/// </summary>
		public frmImpuestos_ITI_GAN(int C_Asunto, int CODIGO)
		{
			InitializeComponent();

			WC_Asunto = C_Asunto;
			WCODIGO = CODIGO;
		}

		/// <summary>
		/// Order matters here. The tax header sets the default percentage first, textBox1 is reset,
		/// and then Cargo_Asunto may overwrite all three boxes with a saved entry. Cargo_Partes
		/// runs last and refreshes the totals through Control_Recalcular. If the tax code has no
		/// row, G2 stays hidden and the caption keeps its designer text.
		/// </summary>
		private void frmImpuestos_ITI_GAN_Load(object sender, System.EventArgs e)
		{
			SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);
			SqlDataReader registro = null;

			string consulta = "SELECT * from T_IMPUESTOS WHERE CODIGO = " + WCODIGO;

			SqlCommand comando = new SqlCommand(consulta, conexion);
			conexion.Open();

			registro = comando.ExecuteReader();
			if (registro.HasRows == true)
			{
				registro.Read();
				this.Text = "Retención " + registro["DESCRIPCION"].ToString();
				G2.Text = "Retención " + registro["DESCRIPCION"].ToString();
				// This is only a default. A row in ASUNTOS_IMPUESTOS for this matter and tax
				// replaces it in Cargo_Asunto.
				textBox2.Text = Convert.ToDecimal(registro["PORCENTAJE"].ToString()).ToString("N2");

				G2.Visible = true;
			}
			conexion.Close();

			// Starts at 0.00 so that a matter without a row in ASUNTOS still shows a formatted
			// number.
			textBox1.Text = Convert.ToDecimal("0").ToString("N2");
			Cargo_Asunto();
			Cargo_Partes();
		}

		/// <summary>
		/// Runs two reads in sequence on the same connection object, closing it between them. A
		/// saved entry wins over the matter total, so textBox1 can end up differing from
		/// WMONTOTOTAL, and Confirmar_Click then asks about it.
		/// </summary>
		private void Cargo_Asunto()
		{
			double importe = 0;
			SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);
			SqlDataReader registro = null;

			string consulta = "SELECT MONTOTOTAL FROM ASUNTOS WHERE C_ASUNTO = " + WC_Asunto;

			SqlCommand comando = new SqlCommand(consulta, conexion);
			conexion.Open();

			registro = comando.ExecuteReader();
			if (registro.HasRows == true)
			{
				registro.Read();

				// Kept as a field so Confirmar_Click can compare the typed amount against it. It
				// stays 0 when the matter has no row.
				WMONTOTOTAL = Convert.ToDecimal(registro["MONTOTOTAL"].ToString());
				textBox1.Text = Convert.ToString(WMONTOTOTAL.ToString("N2"));
			}
			conexion.Close();

			// This looks for an earlier saved entry of this same tax on this matter. When one
			// exists, its operation amount, percentage and total are shown in place of the
			// defaults.
			consulta = "SELECT * FROM ASUNTOS_IMPUESTOS WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO;

			comando = new SqlCommand(consulta, conexion);
			conexion.Open();

			registro = comando.ExecuteReader();
			if (registro.HasRows == true)
			{
				registro.Read();

				importe = Convert.ToDouble(registro["MONTO_OPERACION"].ToString());
				textBox1.Text = Convert.ToString(importe.ToString("N2"));

				importe = Convert.ToDouble(registro["PORCENTAJE"].ToString());
				textBox2.Text = Convert.ToString(importe.ToString("N2"));

				importe = Convert.ToDouble(registro["IMPORTE"].ToString());
				textBox3.Text = Convert.ToString(importe.ToString("N2"));
			}
			conexion.Close();
		}

		/// <summary>
		/// Checks each input in turn and stops at the first failure, so nothing is written unless
		/// all checks pass. It may then update the matter total. Next it inserts or updates the tax
		/// header, replaces the per-party rows with the ticked ones, and closes the form.
		/// </summary>
		private void Confirmar_Click(object sender, System.EventArgs e)
		{
			if (!VelsaRa.Clases.Varias.EsNumero(textBox1.Text.Trim()))
			{
				MessageBox.Show("Monto de la operación erronea.", "Monto de la operación");
				textBox1.Focus();
				return;
			}

			if (!VelsaRa.Clases.Varias.EsNumero(textBox2.Text.Trim()))
			{
				MessageBox.Show("Monto de la operación erronea.", "Porcentaje");
				textBox2.Focus();
				return;
			}

			if (!VelsaRa.Clases.Varias.EsNumero(textBox3.Text.Trim()))
			{
				MessageBox.Show("Importe de la operación erronea.", "Importe");
				textBox3.Focus();
				return;
			}

			// This check runs before any write, so a ticked party with a 0 percentage blocks the
			// whole save. Unticked rows are not checked.
			foreach (DataGridViewRow fila in dgPartes.Rows)
			{
				if (Convert.ToBoolean(fila.Cells["SELECCION"].Value) == true)
				{
					// The dot is turned into a comma before parsing, matching the key handlers,
					// which type a comma when "." is pressed.
					if (Convert.ToDecimal(fila.Cells["PORCENTAJE"].Value.ToString().Replace(".", ",")) == 0)
					{
						MessageBox.Show("Hay partes seleccionadas que no poseen porcentaje");
						return;
					}
				}
			}

			string consulta;

			// The grouping dots are removed before parsing. For example, "1.234,50" becomes
			// "1234,50", which is 1234.50 under a culture whose decimal mark is a comma.
			if (WMONTOTOTAL != Convert.ToDecimal(textBox1.Text.Trim().Replace(".", "")))
			{
				// Yes sends the user back to the amount without saving anything. No goes on to the
				// next question and then to the save in either case.
				if (MessageBox.Show("El monto de la operación difiere al del asunto (" + WMONTOTOTAL.ToString("N2") + ")." + Environment.NewLine + "¿Quiere volver a ingresar el monto nuevamente?", "Monto de la operación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					textBox1.Focus();
					return;
				}

				// Only a Yes here changes ASUNTOS. A No keeps the old matter total, but the typed
				// amount is still saved in ASUNTOS_IMPUESTOS below.
				if (MessageBox.Show("Actualiza el valor del asunto que es " + WMONTOTOTAL.ToString("N2") + ".", "Actualización", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);

					consulta = "UPDATE ASUNTOS SET MONTOTOTAL = @MONTOTOTAL WHERE C_ASUNTO = " + WC_Asunto;

					conexion.Open();

					SqlCommand comando = new SqlCommand(consulta, conexion);
					// The display text becomes a dot-decimal string. For example, "1.234,50" turns
					// into "1234" + ",50" and then "1234.50". It is passed as a string parameter.
					comando.Parameters.AddWithValue("@MONTOTOTAL", textBox1.Text.Trim().Replace(".", "").Replace(",", "."));
					comando.ExecuteNonQuery();

					conexion.Close();
				}
			}

			//Inserto o Actualizo el impuesto general del asunto
			SqlConnection conexion1 = new SqlConnection(Program.Variables.WBaseMG);

			// Whether a row already exists for this matter and tax decides between UPDATE and
			// INSERT, so each matter keeps one header per tax.
			consulta = "SELECT *  FROM ASUNTOS_IMPUESTOS WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO;
			SqlCommand comando1 = new SqlCommand(consulta, conexion1);
			conexion1.Open();

			comando1.ExecuteNonQuery();
			SqlDataReader registro1 = null;
			registro1 = comando1.ExecuteReader();
			if (registro1.HasRows == true)
			{
				conexion1.Close();

				conexion1.Close();
				// The update matches on the same matter and tax keys it sets. It also overwrites
				// NUMERO.
				consulta = "UPDATE ASUNTOS_IMPUESTOS SET C_IMPUESTO = " + WCODIGO + ", MONTO_OPERACION = @MONTO_OPERACION, PORCENTAJE = @PORCENTAJE, IMPORTE = @IMPORTE ,NUMERO = '' WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO;

				conexion1.Open();

				comando1 = new SqlCommand(consulta, conexion1);
				comando1.Parameters.AddWithValue("@MONTO_OPERACION", textBox1.Text.Trim().Replace(".", "").Replace(",", "."));
				comando1.Parameters.AddWithValue("@PORCENTAJE", textBox2.Text.Trim().Replace(".", "").Replace(",", "."));
				comando1.Parameters.AddWithValue("@IMPORTE", textBox3.Text.Trim().Replace(".", "").Replace(",", "."));
				comando1.ExecuteNonQuery();

				conexion1.Close();
			}
			else
			{
				conexion1.Close();
				// The insert writes the same three values as the update, converted the same way
				// from the text boxes.
				consulta = "INSERT INTO ASUNTOS_IMPUESTOS (C_ASUNTO, C_IMPUESTO, MONTO_OPERACION, PORCENTAJE, IMPORTE)  VALUES (" + WC_Asunto + ", " + WCODIGO + ", @MONTO_OPERACION, @PORCENTAJE, @IMPORTE)";

				conexion1.Open();

				comando1 = new SqlCommand(consulta, conexion1);
				comando1.Parameters.AddWithValue("@MONTO_OPERACION", textBox1.Text.Trim().Replace(".", "").Replace(",", "."));
				comando1.Parameters.AddWithValue("@PORCENTAJE", textBox2.Text.Trim().Replace(".", "").Replace(",", "."));
				comando1.Parameters.AddWithValue("@IMPORTE", textBox3.Text.Trim().Replace(".", "").Replace(",", "."));
				comando1.ExecuteNonQuery();

				conexion1.Close();
			}

			// Limpia las Partes a las que se le impuso el impuesto anterior
			comando1 = new SqlCommand("DELETE FROM ASUNTOS_IMPUESTOS_PARTES WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO, conexion1);
			// Every stored share for this matter and tax is removed first. Only ticked rows are
			// written back, so unticking a party and confirming drops its share.
			conexion1.Open();

			comando1.ExecuteNonQuery();

			conexion1.Close();

			// Each ticked row gets its own open, insert and close. The party id comes from the
			// hidden ID_PARTE column.
			foreach (DataGridViewRow row in dgPartes.Rows)
			{
				if (Convert.ToBoolean(row.Cells["SELECCION"].Value) == true)
				{
					consulta = "INSERT INTO ASUNTOS_IMPUESTOS_PARTES (C_ASUNTO, C_IMPUESTO, ID_PARTE, IMPORTE_IMPUESTO)  " +
						" VALUES (" + WC_Asunto + ", " + WCODIGO + ", @ID_PARTE, @IMPORTE_IMPUESTO)";

					conexion1.Open();

					comando1 = new SqlCommand(consulta, conexion1);
					comando1.Parameters.AddWithValue("@ID_PARTE", row.Cells["ID_PARTE"].Value.ToString());
					// The cell may hold N2 text from loading or a decimal from Recalcular_Click or
					// CellLeave. Both pass through the same dot removal and comma-to-dot swap
					// before insertion.
					comando1.Parameters.AddWithValue("@IMPORTE_IMPUESTO", row.Cells["IMPUESTO"].Value.ToString().Replace(".", "").Replace(",", "."));
					comando1.ExecuteNonQuery();

					conexion1.Close();
				}
			}

			this.Close();
		}

		private void Salir_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// An invalid amount is reset to "0" and focus goes back to the box. A valid one recomputes
		/// the tax and refreshes the grid colours and the selected total.
		/// </summary>
		private void textBox1_Validated(object sender, System.EventArgs e)
		{
			if (VelsaRa.Clases.Varias.EsNumero(textBox1.Text) == false)
			{
				MessageBox.Show("Importe debe ser numerico");
				textBox1.Text = "0";
				textBox1.Focus();
			}
			else
			{
				Total_Impuesto();
				Control_Recalcular();
			}
		}

		/// <summary>
		/// Enter (13) is swallowed and moves focus to the percentage box. Backspace (8) is allowed.
		/// "." is rewritten to ",", and after that only digits or the current culture's decimal
		/// separator get through. Under a culture whose separator is ".", the rewritten comma is
		/// rejected.
		/// </summary>
		private void textBox1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				textBox2.Focus();
			}

			if (e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				if (e.KeyChar == '.')
				{
					e.KeyChar = ',';
					e.Handled = false;
				}

				System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

				if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
					e.Handled = false;
				else
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// The rules are the same as for textBox1_KeyPress, but Enter moves focus on to the tax
		/// box.
		/// </summary>
		private void textBox2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				textBox3.Focus();
			}

			if (e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				if (e.KeyChar == '.')
				{
					e.KeyChar = ',';
					e.Handled = false;
				}

				System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

				if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
					e.Handled = false;
				else
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// The rules are the same again, but Enter goes back to textBox1, so Enter cycles through
		/// the three boxes.
		/// </summary>
		private void textBox3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if (e.KeyChar == 13)
			{
				e.Handled = true;
				textBox1.Focus();
			}

			if (e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				if (e.KeyChar == '.')
				{
					e.KeyChar = ',';
					e.Handled = false;
				}

				System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

				if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
					e.Handled = false;
				else
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// An invalid percentage is reset to "0". A valid one goes through Total_Impuesto, which
		/// also checks the range and reformats the box.
		/// </summary>
		private void textBox2_Validated(object sender, System.EventArgs e)
		{
			if (VelsaRa.Clases.Varias.EsNumero(textBox2.Text) == false)
			{
				MessageBox.Show("Importe debe ser numerico");
				textBox2.Text = "0";
				textBox2.Focus();
			}
			else Total_Impuesto();
		}

		/// <summary>
		/// Computes tax = amount × percentage / 100 from the text boxes. For example, "10.000,00"
		/// and "3,50" give 10000 × 3.5 / 100 = 350, shown as 350,00. If either value is zero,
		/// textBox3 keeps its previous value, so a typed-in tax survives.
		/// </summary>
		private void Total_Impuesto()
		{
			decimal T_Op, T_Por;

			decimal w_Porcentaje = Convert.ToDecimal(textBox2.Text.Replace(".", "").Replace(".", ","));
			// A percentage outside 0 to 100 stops here. The tax box is left unchanged and focus
			// moves to the amount box.
			if (w_Porcentaje < 0 || w_Porcentaje > 100)
			{
				MessageBox.Show("Importe debe ser mayor o igual a 0(Cero) y menor o igual a 100(Cien)");
				textBox1.Focus();
				return;
			}

			// Calculo del impuesto
			T_Op = Convert.ToDecimal(textBox1.Text.Replace(".", "").Replace(".", ","));
			T_Por = Convert.ToDecimal(textBox2.Text.Replace(".", "").Replace(".", ","));

			if (T_Op != 0 && T_Por != 0)
			{
				// The percentage variable is reused to hold the computed tax.
				w_Porcentaje = T_Op * T_Por / 100;
				textBox3.Text = w_Porcentaje.ToString("N2");
			}
			// The percentage is reformatted to N2 even when no tax was computed.
			textBox2.Text = T_Por.ToString("N2");

			Control_Recalcular();
		}

		/// <summary>
		/// Lets the user type the tax directly, overriding the computed one. Negative values are
		/// refused, and an accepted value is reformatted to N2 before the grid is refreshed.
		/// </summary>
		private void textBox3_Validated(object sender, System.EventArgs e)
		{
			if (VelsaRa.Clases.Varias.EsNumero(textBox3.Text) == false)
			{
				MessageBox.Show("Importe debe ser numerico");
				textBox3.Text = "0";
				textBox3.Focus();
				return;
			}

			decimal T_Imp = Convert.ToDecimal(textBox3.Text.Replace(".", "").Replace(".", ","));
			if (T_Imp < 0)
			{
				MessageBox.Show("Importe debe ser mayor o igual a 0(Cero)");
				textBox1.Focus();
				return;
			}

			textBox3.Text = T_Imp.ToString("N2");

			Control_Recalcular();
		}

		/// <summary>
		/// Sums the IMPUESTO cells of ticked rows into LTotal and colours ticked rows to set them
		/// apart from the rest. It hides Recalcular only when the tax box is not a number or is
		/// negative. It shows the button when a ticked row has a non-zero percentage; otherwise the
		/// button's visibility is left as it was.
		/// </summary>
		private void Control_Recalcular()
		{
			decimal sumaImpuestoSeleccionado = 0;

			// The label is reset first, so an early return leaves it at zero.
			LTotal.Text = "Total seleccionado: " + sumaImpuestoSeleccionado.ToString("N2");

			if (VelsaRa.Clases.Varias.EsNumero(textBox3.Text) == false)
			{
				Recalcular.Visible = false;
				return;
			}

			decimal T_Imp = Convert.ToDecimal(textBox3.Text.Replace(".", "").Replace(".", ","));
			if (T_Imp < 0)
			{
				Recalcular.Visible = false;
				return;
			}

			// Every row is visited, so unticked rows also get their colours reset to black.
			foreach (DataGridViewRow row in dgPartes.Rows)
			{
				if (Convert.ToBoolean(row.Cells["SELECCION"].Value) == true)
				{
					sumaImpuestoSeleccionado = sumaImpuestoSeleccionado + Convert.ToDecimal(row.Cells["IMPUESTO"].Value.ToString());
					row.Cells["QUEBRADO"].Style.BackColor = Color.Blue;
					row.Cells["QUEBRADO"].Style.ForeColor = Color.White;

					row.Cells["IMPUESTO"].Style.ForeColor = Color.Red;
					row.Cells["PORCENTAJE"].Style.ForeColor = Color.DarkGreen;

					if (Convert.ToDecimal(row.Cells["PORCENTAJE"].Value.ToString().Replace(".", ",")) != 0)
					{
						Recalcular.Visible = true;
					}
				}
				else
				{
					row.Cells["QUEBRADO"].Style.BackColor = Color.White;
					row.Cells["QUEBRADO"].Style.ForeColor = Color.Black;

					row.Cells["IMPUESTO"].Style.ForeColor = Color.Black;
					row.Cells["PORCENTAJE"].Style.ForeColor = Color.Black;
				}
			}

			LTotal.Text = "Total seleccionado: " + sumaImpuestoSeleccionado.ToString("N2");
		}

		/// <summary>
		/// Rebuilds each row's fraction from its percentage, then rescales all fractions to one
		/// common denominator. That denominator is the smallest number at or above the largest
		/// denominator that every positive denominator divides. It covers every row, ticked or not,
		/// and rows with a zero denominator are left as they are.
		/// </summary>
		private void Control_Porcentaje()
		{
			foreach (DataGridViewRow fila in dgPartes.Rows)
			{
				// A zero percentage gives "0/0", which yields a denominator of 0. That excludes
				// the row from the search for a common denominator and from the rescaling.
				string Fraccionado = "0/0";
				if (Convert.ToDecimal(fila.Cells["PORCENTAJE"].Value.ToString()) != 0)
					Fraccionado = VelsaRa.Clases.Varias.Fraccion(fila.Cells["PORCENTAJE"].Value.ToString());
				char delimitador = '/';
				string[] Mitades = Fraccionado.Split(delimitador);

				// The result of Fraccion is split on "/", so it has to hold exactly one "/" for
				// both halves to exist.
				fila.Cells["NUMERADOR"].Value = Mitades[0];
				fila.Cells["DENOMINADOR"].Value = Mitades[1];
			}

			int[] vNumeros = new int[200];
			int[] vDenominadores = new int[200];
			int Tope = 0;
			int Repetido = 0;
			// The rows are stored from index 1 up. With arrays of 200 entries, 199 rows fit.
			foreach (DataGridViewRow fila in dgPartes.Rows)
			{
				if (Tope < Convert.ToInt32(fila.Cells["DENOMINADOR"].Value)) Tope = Convert.ToInt32(fila.Cells["DENOMINADOR"].Value);
				Repetido += 1;
				vNumeros[Repetido] = Convert.ToInt32(fila.Cells["NUMERADOR"].Value);
				vDenominadores[Repetido] = Convert.ToInt32(fila.Cells["DENOMINADOR"].Value);
			}

			// Tope stays 0 only when every denominator is 0, and then there is nothing to rescale.
			if (Tope == 0) return;
			// Whenever a denominator does not divide Tope, Tope is incremented and the scan
			// restarts. Setting Indice to 0 means the loop's ++ starts it again at 1. For example,
			// 1/2 and 1/3 move Tope from 3 to 4, 5 and then 6, which both divide.
			for (int Indice = 1; Indice <= Repetido; Indice++)
			{
				if (vDenominadores[Indice] > 0)
				{
					if (Tope % vDenominadores[Indice] != 0)   // Tengo que repetir la secuencia
					{
						Tope += 1;
						Indice = 0;
					}
				}
			}

			int x = 1;
			foreach (DataGridViewRow fila in dgPartes.Rows)
			{
				if (Convert.ToInt32(fila.Cells["DENOMINADOR"].Value) != 0)
				{
					if (Tope % Convert.ToInt32(fila.Cells["DENOMINADOR"].Value) == 0)
					{
						// Numerator and denominator are scaled by the same factor, so the value
						// stays the same. With Tope 6, 1/2 becomes 3/6 and 1/3 becomes 2/6, and
						// QUEBRADO shows the new pair.
						x = Tope / Convert.ToInt32(fila.Cells["DENOMINADOR"].Value);
						int Div = Convert.ToInt32(fila.Cells["DENOMINADOR"].Value) * x;
						int Num = Convert.ToInt32(fila.Cells["NUMERADOR"].Value) * x;
						fila.Cells["NUMERADOR"].Value = Num;
						fila.Cells["DENOMINADOR"].Value = Div;
						fila.Cells["QUEBRADO"].Value = fila.Cells["NUMERADOR"].Value + "/" + fila.Cells["DENOMINADOR"].Value;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the grid from the database, so any unsaved ticks and edited amounts are
		/// replaced by stored values. A party with a saved share for this tax comes back ticked
		/// with that amount. ControlPartes.Control_Porcentaje runs on the matter first, before the
		/// parties are read.
		/// </summary>
		private void Cargo_Partes()
		{
			VelsaRa.Clases.ControlPartes.Control_Porcentaje(WC_Asunto);

			dgPartes.Rows.Clear();

			SqlConnection conexion = new SqlConnection(Program.Variables.WBaseMG);

			try
			{
				string consulta = "SELECT PARTES.*, T_PARTES.DESCRIPCION from PARTES LEFT JOIN T_PARTES ON PARTES.C_PARTE = T_PARTES.C_PARTE LEFT JOIN CLIENTES ON CLIENTES.C_CLIENTE = PARTES.C_CLIENTE WHERE C_ASUNTO = " + WC_Asunto + " AND PARTES.C_PARTE = T_PARTES.C_PARTE ORDER BY CODIGO";

				SqlCommand comando = new SqlCommand(consulta, conexion);
				SqlDataReader registro = null;

				conexion.Open();

				registro = comando.ExecuteReader();
				if (registro.HasRows == true)
				{
					while (registro.Read())
					{
						int row = dgPartes.Rows.Add();

						dgPartes.Rows[row].Cells["APELLIDO"].Value = registro.GetString(registro.GetOrdinal("APELLIDO")).ToString();
						dgPartes.Rows[row].Cells["NOMBRE"].Value = registro.GetString(registro.GetOrdinal("NOMBRES")).ToString();
						dgPartes.Rows[row].Cells["APYNOM"].Value = registro.GetString(registro.GetOrdinal("APELLIDO")).ToString() + ", " + registro.GetString(registro.GetOrdinal("NOMBRES")).ToString();
						dgPartes.Rows[row].Cells["PARTES"].Value = registro.GetString(registro.GetOrdinal("DESCRIPCION")).ToString();
						// The flag is stored as 1 or 0 so dgPartes_CellClick can compare its text
						// with "1" to choose the person or company form.
						if (Convert.ToBoolean(registro["PERSONA_FISICA"].ToString())) dgPartes.Rows[row].Cells["PERSONA_FISICA"].Value = 1; else dgPartes.Rows[row].Cells["PERSONA_FISICA"].Value = 0;

						dgPartes.Rows[row].Cells["PORCENTAJE"].Value = registro.GetDecimal(registro.GetOrdinal("PORCENTAJE")).ToString("N2");
						// The fraction comes from the stored NUMERADOR and DENOMINADOR, not from
						// the percentage. It is rebuilt only when a percentage cell is edited.
						dgPartes.Rows[row].Cells["QUEBRADO"].Value = registro["NUMERADOR"].ToString() + "/" + registro["DENOMINADOR"].ToString();
						dgPartes.Rows[row].Cells["NUMERADOR"].Value = registro["NUMERADOR"].ToString();
						dgPartes.Rows[row].Cells["DENOMINADOR"].Value = registro["DENOMINADOR"].ToString();
						dgPartes.Rows[row].Cells["IMPUESTO"].Value = Convert.ToDecimal("0").ToString("N2");

						SqlConnection conexion1 = new SqlConnection(Program.Variables.WBaseMG);

						consulta = "SELECT * FROM ASUNTOS_IMPUESTOS_PARTES WHERE C_ASUNTO = " + WC_Asunto + " AND C_IMPUESTO = " + WCODIGO + " AND ID_PARTE = " + registro["ID_PARTE"].ToString();
						SqlCommand comando1 = new SqlCommand(consulta, conexion1);
						SqlDataReader registro1 = null;

						conexion1.Open();

						comando1.ExecuteNonQuery();
						registro1 = comando1.ExecuteReader();
						// A stored share both fills IMPUESTO and ticks the row. This is how a
						// confirmed selection is shown again on reload.
						if (registro1.HasRows == true)
						{
							registro1.Read();

							dgPartes.Rows[row].Cells["IMPUESTO"].Value = Convert.ToDecimal(registro1["IMPORTE_IMPUESTO"].ToString()).ToString("N2");
							dgPartes.Rows[row].Cells["SELECCION"].Value = true;
						}
						else dgPartes.Rows[row].Cells["IMPUESTO"].Value = Convert.ToDecimal("0").ToString("N2");

						conexion1.Close();

						dgPartes.Rows[row].Cells["C_PARTE"].Value = registro.GetInt32(registro.GetOrdinal("C_PARTE")).ToString();
						dgPartes.Rows[row].Cells["C_CLIENTE"].Value = registro.GetInt32(registro.GetOrdinal("C_CLIENTE")).ToString();

						// Domicilios ALTA
						if (registro.GetInt32(registro.GetOrdinal("C_CLIENTE")).ToString() == "0")
						{
							dgPartes.Rows[row].Cells["AGENDAR"].Value = "Agendar";
						}
						else
						{
							dgPartes.Rows[row].Cells["AGENDAR"].Value = "Consultar";

							consulta = "SELECT T_DOCUMENTOS.DESCRIPCION + SPACE(1) + CLIENTES_DOCUMENTOS.DESCRIPCION AS DOCUMENTO, T_DOCUMENTOS.DGI FROM CLIENTES " +
										" LEFT JOIN CLIENTES_DOCUMENTOS ON CLIENTES_DOCUMENTOS.C_CLIENTE = CLIENTES.C_CLIENTE " +
										" LEFT JOIN T_DOCUMENTOS ON T_DOCUMENTOS.C_DOCUMENTO = CLIENTES_DOCUMENTOS.C_DOCUMENTO " +
										" WHERE CLIENTES.C_CLIENTE = " + registro.GetInt32(registro.GetOrdinal("C_CLIENTE")).ToString();

							SqlDataAdapter Adaptador = new SqlDataAdapter(consulta, conexion1);
							DataTable XCUITCUIL = new DataTable();
							Adaptador.Fill(XCUITCUIL);

							string Documento = "";
							if (XCUITCUIL.Rows.Count != 0)
							{
								// Only documents whose DGI flag is present and false are listed,
								// one per line. The grid switches to auto row height so multi-line
								// documents show in full.
								for (int i = 0; i < XCUITCUIL.Rows.Count; i++)
								{
									DataRow row1 = XCUITCUIL.Rows[i];

									if (row1["DGI"].ToString() != null && row1["DGI"].ToString() != "")
									{
										if (Convert.ToBoolean(row1["DGI"].ToString()) == false)
										{
											if (row1["DOCUMENTO"].ToString() != null && row1["DOCUMENTO"].ToString() != "")
											{
												if (Documento == "") Documento = row1["DOCUMENTO"].ToString().Trim();
												else Documento = Documento + Environment.NewLine + row1["DOCUMENTO"].ToString().Trim();
											}
										}
									}
								}

								// Heigth
								dgPartes.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

								// wordwrap
								dgPartes.Columns["DOCUMENTO"].DefaultCellStyle.WrapMode = DataGridViewTriState.True;

								dgPartes.Rows[row].Cells["DOCUMENTO"].Value = Documento;
							}
							conexion1.Close();

							consulta = "SELECT * FROM CLIENTES_DIRECCION, PROVINCIAS WHERE CLIENTES_DIRECCION.C_PROVINCIA = PROVINCIAS.C_PROVINCIA AND C_CLIENTE = " + registro.GetInt32(registro.GetOrdinal("C_CLIENTE")).ToString();
							SqlCommand comando2 = new SqlCommand(consulta, conexion1);
							SqlDataReader registro2 = null;

							conexion1.Open();

							comando2.ExecuteNonQuery();
							registro2 = comando2.ExecuteReader();
							if (registro2.HasRows == true)
							{
								registro2.Read();

								dgPartes.Rows[row].Cells["DOMICILIO"].Value = registro2["CALLE_N_DEP"].ToString().Trim();
								dgPartes.Rows[row].Cells["LOCALIDAD"].Value = registro2["LOCALIDAD"].ToString().Trim();
								dgPartes.Rows[row].Cells["PROVINCIA"].Value = registro2["DESCRIPCION"].ToString().Trim();
								dgPartes.Rows[row].Cells["C_POSTAL"].Value = registro2["C_POSTAL"].ToString().Trim();

								// The first address is written, then reading goes on until a row
								// with C_DIRECCION 4 is reached. The cells therefore end up
								// holding that address if one exists, or the last row read if none
								// does.
								while (Convert.ToInt32(registro2["C_DIRECCION"].ToString()) != 4 && registro2.Read())
								{
									dgPartes.Rows[row].Cells["DOMICILIO"].Value = registro2["CALLE_N_DEP"].ToString().Trim();
									dgPartes.Rows[row].Cells["LOCALIDAD"].Value = registro2["LOCALIDAD"].ToString().Trim();
									dgPartes.Rows[row].Cells["PROVINCIA"].Value = registro2["DESCRIPCION"].ToString().Trim();
									dgPartes.Rows[row].Cells["C_POSTAL"].Value = registro2["C_POSTAL"].ToString().Trim();

									if (Convert.ToInt32(registro2["C_DIRECCION"].ToString()) == 4)
									{
										break;
									}
								}
							}
							conexion1.Close();
						}
						// Domicilios BAJA

						dgPartes.Rows[row].Cells["ID_PARTE"].Value = registro.GetInt32(registro.GetOrdinal("ID_PARTE")).ToString();
					}

					registro.Close();
				}
			}
			finally
			{
				if (conexion != null)
				{
					conexion.Close();
				}
			}
			// Drops any edit the grid had open. Control_Recalcular then colours the reloaded rows
			// and totals the ticked ones.
			dgPartes.CancelEdit();
			Control_Recalcular();
		}

		/// <summary>
		/// Only the AGENDAR button column acts. The row used is CurrentRow, which the click has
		/// just set.
		/// </summary>
		private void dgPartes_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (dgPartes.Rows.Count == 0)
				return;

			string parametros;

			switch (dgPartes.Columns[e.ColumnIndex].Name)
			{
				case "AGENDAR":
					// With no linked client, the matter id, party id and names are passed as one
					// "|"-separated string so the opened form can create the client. A company
					// gets no NOMBRE part.
					if (dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString() == "0")
					{
						if (dgPartes.CurrentRow.Cells["PERSONA_FISICA"].Value.ToString() == "1")
						{
							Program.Variables.WArray = "";
							parametros = Convert.ToString(WC_Asunto) + "|" +
								dgPartes.CurrentRow.Cells["ID_PARTE"].Value.ToString() + "|" +
								dgPartes.CurrentRow.Cells["APELLIDO"].Value.ToString() + "|" +
								dgPartes.CurrentRow.Cells["NOMBRE"].Value.ToString();

							frmClientes FrmPFisicas = new frmClientes(0, parametros, 1, "");
							FrmPFisicas.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmPartes_FormClosed);
							FrmPFisicas.ShowDialog();
						}
						else
						{
							Program.Variables.WArray = "";
							parametros = Convert.ToString(WC_Asunto) + "|" +
								dgPartes.CurrentRow.Cells["ID_PARTE"].Value.ToString() + "|" +
								dgPartes.CurrentRow.Cells["APELLIDO"].Value.ToString();

							frmSociedades FrmPJuridicas = new frmSociedades(0, parametros, 1);
							FrmPJuridicas.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmPartes_FormClosed);
							FrmPJuridicas.ShowDialog();
						}
					}
					else
					{
						if (dgPartes.CurrentRow.Cells["PERSONA_FISICA"].Value.ToString() == "1")
						{
							// With a linked client, the form opens on that client code. The code
							// is also kept in WC_Cliente.
							WC_Cliente = Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString());
							frmClientes FrmPFisicas = new frmClientes(WC_Cliente, "", 1, "");
							FrmPFisicas.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmPartes_FormClosed);
							FrmPFisicas.ShowDialog();
						}
						else
						{
							WC_Cliente = Convert.ToInt32(dgPartes.CurrentRow.Cells["C_CLIENTE"].Value.ToString());
							frmSociedades FrmPJuridicas = new frmSociedades(WC_Cliente, "", 1);
							FrmPJuridicas.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmPartes_FormClosed);
							FrmPJuridicas.ShowDialog();
						}
					}
					break;
			}
		}

		/// <summary>
		/// Closing either client form reloads the parties, so address and document changes made
		/// there show at once.
		/// </summary>
		private void frmPartes_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Cargo_Partes();
		}

		/// <summary>
		/// Committing on the dirty event makes a checkbox tick take effect at once, not only when
		/// the cell is left. Column 0 is SELECCION, so ticking refreshes colours, the total and the
		/// Recalcular button.
		/// </summary>
		private void dgPartes_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			//This event is thrown as soon as we change the value in a cell ie. even before the cell lest focus
			//Following code use to commit the value as soon as it changed thus allowing us to validate the same
			if (dgPartes.IsCurrentCellDirty)
			{
				dgPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);

				int columna = dgPartes.CurrentCell.ColumnIndex;
				switch (columna)
				{
					case 0: Control_Recalcular();
						break;
				}
			}
		}

		private void dgPartes_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			//The following code allows us to commit the changes as soon as the user clicks the cell
			if (dgPartes.IsCurrentCellDirty)
			{
				dgPartes.CommitEdit(DataGridViewDataErrorContexts.Commit);
			}
		}

		private void dgPartes_CurrentCellChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Splits the tax among the ticked rows. The tax is 300 in this example. Each row first
		/// gets tax × numerator / denominator, and those amounts are then scaled so they add up to
		/// the tax. With 1/6 and 2/6 ticked, the raw amounts are 50 and 100, and the final shares
		/// are 300 × 50 / 150 = 100 and 300 × 100 / 150 = 200.
		/// </summary>
		private void Recalcular_Click(object sender, System.EventArgs e)
		{
			if (VelsaRa.Clases.Varias.EsNumero(textBox3.Text) == false)
			{
				MessageBox.Show("Importe impuesto debe ser numérico");
				textBox1.Focus();
				return;
			}

			if (Convert.ToDecimal(textBox3.Text.Replace(".", "")) <= 0)
			{
				MessageBox.Show("Importe impuesto debe ser mayor a o(Cero)");
				textBox1.Focus();
				return;
			}

			// This sums every ticked row's raw share, the divisor used in the second pass. A
			// ticked row with a zero denominator adds nothing and shows one message for that row.
			decimal TotalPorDenominador = 0;
			foreach (DataGridViewRow fila in dgPartes.Rows)
			{
				if (Convert.ToBoolean(fila.Cells["SELECCION"].Value) == true)
				{
					if (Convert.ToDecimal(fila.Cells["DENOMINADOR"].Value.ToString().Replace(".", ",")) != 0)
					{
						TotalPorDenominador = TotalPorDenominador + Convert.ToDecimal(textBox3.Text.Replace(".", "")) * Convert.ToInt32(fila.Cells["NUMERADOR"].Value.ToString()) / Convert.ToInt32(fila.Cells["DENOMINADOR"].Value.ToString());
					}
					else
					{
						MessageBox.Show("Hay partes seleccionadas que su porcentaje es igual a 0(cero)");
					}
				}
			}

			foreach (DataGridViewRow fila in dgPartes.Rows)
			{
				if (Convert.ToBoolean(fila.Cells["SELECCION"].Value) == true)
				{
					if (Convert.ToDecimal(fila.Cells["PORCENTAJE"].Value.ToString().Replace(".", ",")) != 0)
					{
						// The same raw share is computed again and then normalised by the total.
						// The unrounded decimal goes into the cell, and the column's N2 format
						// handles display.
						decimal recalculo = Convert.ToDecimal(textBox3.Text.Replace(".", "")) * Convert.ToInt32(fila.Cells["NUMERADOR"].Value.ToString()) / Convert.ToInt32(fila.Cells["DENOMINADOR"].Value.ToString());
						recalculo = Convert.ToDecimal(textBox3.Text.Replace(".", "")) * recalculo / TotalPorDenominador;
						fila.Cells["IMPUESTO"].Value = recalculo;
					}
				}
			}

			Control_Recalcular();
		}

		/// <summary>
		/// The grid's text editor is handed the same key filter as the text boxes, which limits
		/// typing in the editable PORCENTAJE and IMPUESTO columns.
		/// </summary>
		private void dgPartes_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			TextBox tb = e.Control as TextBox;

			if (tb != null)
			{
				tb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtbox_KeyPress);
			}
		}

		/// <summary>
		/// Backspace passes, "." becomes ",", and then only digits or the current culture's decimal
		/// separator are accepted. Enter is not handled here.
		/// </summary>
		private void txtbox_KeyPress(Object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == 8)
			{
				e.Handled = false;
			}
			else
			{
				if (e.KeyChar == '.')
				{
					e.KeyChar = ',';
					e.Handled = false;
				}

				System.Globalization.CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;

				if (Char.IsNumber(e.KeyChar) || e.KeyChar.ToString() == ci.NumberFormat.NumberDecimalSeparator)
				{
					e.Handled = false;
				}
				else
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// CurrentCell is still the cell being left, so its column index picks the check. Index 6
		/// is PORCENTAJE and 8 is IMPUESTO, in the order the designer adds the columns.
		/// </summary>
		private void dgPartes_CellLeave(object sender, DataGridViewCellEventArgs e)
		{
			switch (dgPartes.CurrentCell.ColumnIndex)
			{
				case 6: //Porcentaje
					if (VelsaRa.Clases.Varias.EsNumero(dgPartes.CurrentRow.Cells["PORCENTAJE"].Value.ToString()) == false)
					{
						MessageBox.Show("Porcentaje debe se numérico", "Error de carga");
						dgPartes.CurrentRow.Cells["PORCENTAJE"].Value = "0";
					}
					else
					{
						decimal T_Por = Convert.ToDecimal(dgPartes.CurrentRow.Cells["PORCENTAJE"].Value.ToString().Replace(".", ","));

						// A zero percentage clears the displayed fraction, but the hidden
						// NUMERADOR and DENOMINADOR keep their values.
						if (T_Por == 0)
						{
							dgPartes.CurrentRow.Cells["QUEBRADO"].Value = "";
						}
						else
						{
							if (T_Por > 100)
							{
								MessageBox.Show("Porcentaje debe se menor o igual a 100%", "Error de carga");
								dgPartes.CurrentRow.Cells["PORCENTAJE"].Value = "0";
								dgPartes.CurrentRow.Cells["QUEBRADO"].Value = "";
							}
							else
							{
								// A valid percentage is stored as a decimal. Control_Porcentaje
								// then rebuilds every row's fraction on a common denominator, so
								// editing one row can change how other rows display.
								dgPartes.CurrentRow.Cells["PORCENTAJE"].Value = T_Por;
								Control_Porcentaje();
							}
						}
					}

				break;

				case 8: //Imppuesto
					if (VelsaRa.Clases.Varias.EsNumero(dgPartes.CurrentRow.Cells["IMPUESTO"].Value.ToString()) == false)
					{
						MessageBox.Show("Impuesto debe ser numérico", "Error de carga");
						dgPartes.CurrentRow.Cells["IMPUESTO"].Value = "0";
					}
					else
					{
						// Grouping dots are removed before parsing, and the value is stored as a
						// decimal so the N2 style formats it. The selected total is refreshed
						// afterwards.
						decimal T_Imp = Convert.ToDecimal(dgPartes.CurrentRow.Cells["IMPUESTO"].Value.ToString().Replace(".", ""));
						dgPartes.CurrentRow.Cells["IMPUESTO"].Value = T_Imp;
						Control_Recalcular();
					}
				break;
			}
		}
	}
}
