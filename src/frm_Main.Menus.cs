/*
 * Handles the main form's events. It draws and shows the buoy and section lists, changes commas to
 * points in numeric boxes, and switches between the single and double catenary panels. It also
 * opens and saves `.cen` scenario files, imports and exports the section and buoy libraries,
 * checks the license on each tab change, and keeps the graph window docked beside the form. Two
 * fields are shared: `ultimoCaminhoSalvo` holds the last path a scenario was loaded from or saved
 * to, and `SelectedSectionsList` is rebuilt from `TramosDaLinha` before each save and read when
 * the excursion panel is hidden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;

namespace SyvaTro
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Owner-draws each buoy list entry in that buoy's color with a black outline. The buoy is
        /// looked up by the item's display text, so `FindBuoy` must resolve whatever `ToString`
        /// returns for a list item.
        /// </summary>
        private void lstbx_AllBuoys_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The `ListBox` raises `DrawItem` with index -1 when it has no items to paint, and
            // indexing `Items` with it would throw.
            if (e.Index < 0)
                return;

            ListBox lst = sender as ListBox;
            string texto = lst.Items[e.Index].ToString();

            Color corTexto = buoyRepository.FindBuoy(texto).GetColor();

            // The background, including the selection highlight, is painted first so the text is
            // drawn on top of it.
            e.DrawBackground();

            using (Brush textBrush = new SolidBrush(corTexto))
            using (Font fontBold = new Font(lst.Font, FontStyle.Bold))
            using (Pen outlinePen = new Pen(Color.Black, 2))
            {
                // Outline (estilo Word WordArt)
                e.Graphics.DrawString(texto, fontBold, Brushes.Black, e.Bounds.X - 1, e.Bounds.Y - 1);
                // The two black copies are offset one pixel up-left and one pixel down-right, so
                // the outline shows only on those two diagonal edges once the colored copy is
                // drawn over them.
                e.Graphics.DrawString(texto, fontBold, Brushes.Black, e.Bounds.X + 1, e.Bounds.Y + 1);

                // Texto central
                e.Graphics.DrawString(texto, fontBold, textBrush, e.Bounds.X, e.Bounds.Y);
            }

            // Drawn last so the focus rectangle stays visible over the text.
            e.DrawFocusRectangle();
        }


        /// <summary>
        /// Enables or disables the buoy fields panel and the activate checkbox together.
        /// </summary>
        private void BuoysUnlock(bool unlockbuoys)
        {
            if (unlockbuoys)
            {
                pnl_BuoysFields.Enabled = true;
                chkbx_ActivateBuoy.Enabled = true;
            }
            else
            {
                pnl_BuoysFields.Enabled = false;
                chkbx_ActivateBuoy.Enabled = false;
                // Disabling also unchecks the checkbox, so enabling again leaves the buoy inactive
                // until the user checks it.
                chkbx_ActivateBuoy.Checked = false;
            }
        }

        /// <summary>
        /// Shows the selected buoy's figures with two decimals, so 3.14159 appears as "3.14" with
        /// the current culture's separator. When nothing is selected, or the item is not a `Buoy`,
        /// the labels keep their previous values.
        /// </summary>
        private void lstbx_AllBuoys_SelectedIndexChanged(object sender, EventArgs e)
        {
            Buoy selectedItem = lstbx_AllBuoys.SelectedItem as Buoy;

            if (selectedItem != null)
            {
                lbl_buoyancyval.Text = selectedItem.Buoyancy.ToString("F2");
                lbl_buoylengthval.Text = selectedItem.Length.ToString("F2");
                lbl_buoyintdiamval.Text = selectedItem.InternalDiameter.ToString("F2");
                lbl_buoyextdiamval.Text = selectedItem.ExternalDiameter.ToString("F2");
            }
        }//event

        private void lstbx_AllTramos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same rule as the buoy list: the labels keep their values when nothing is selected.
            Tramo selectedItem = lstbx_AllTramos.SelectedItem as Tramo;

            if (selectedItem != null)
            {
                // The name is shown as stored; only the numeric fields are formatted with two
                // decimals.
                lbl_NameVal2.Text = selectedItem.Name;
                lbl_DensiVal2.Text = selectedItem.LinearDensi.ToString("F2");
                lbl_LengthVal2.Text = selectedItem.Length.ToString("F2");
                lbl_ConnWeightValA.Text = selectedItem.ConnWeightA.ToString("F2");
                lbl_ConnWeightValB.Text = selectedItem.ConnWeightB.ToString("F2");
            }
        }//event

        private void Catenaria_Click(object sender, EventArgs e)
        {

        }

        private void fecharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close(); //fecha o programa
        }

        private void sobreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // `Config` supplies both the name and the version shown in the About box.
            MessageBox.Show($"{Config.AppName}\nVersão {Config.Version}", "Sobre", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Reads and writes `txtbx_BuoyUnitsval` whatever the sender is, so it only makes sense
        /// when attached to that box.
        /// </summary>
        private void txtbx_BuoyUnits_TextChanged(object sender, EventArgs e)
        {
            // Writing `Text` can raise this event again, but the second pass finds no comma and
            // leaves the text unchanged.
            txtbx_BuoyUnitsval.Text = txtbx_BuoyUnitsval.Text.Replace(',', '.'); //altera a vírgula para ponto

            //otimização do movimento do cursor dentro da caixa de texto
            txtbx_BuoyUnitsval.SelectionStart = txtbx_BuoyUnitsval.Text.Length;
        }

        /// <summary>
        /// Same comma-to-point rewrite and caret move as the units box, applied to
        /// `txtbx_BuoyStartPositionval`.
        /// </summary>
        private void txtbx_BuoyStartPosition_TextChanged(object sender, EventArgs e)
        {
            txtbx_BuoyStartPositionval.Text = txtbx_BuoyStartPositionval.Text.Replace(',', '.'); //altera a vírgula para ponto

            //otimização do movimento do cursor dentro da caixa de texto
            txtbx_BuoyStartPositionval.SelectionStart = txtbx_BuoyStartPositionval.Text.Length;
        }

        /// <summary>
        /// Same comma-to-point rewrite and caret move, applied to `txtbx_BuoyOffsetval`.
        /// </summary>
        private void txtbx_BuoyOffset_TextChanged(object sender, EventArgs e)
        {
            txtbx_BuoyOffsetval.Text = txtbx_BuoyOffsetval.Text.Replace(',', '.'); //altera a vírgula para ponto

            //otimização do movimento do cursor dentro da caixa de texto
            txtbx_BuoyOffsetval.SelectionStart = txtbx_BuoyOffsetval.Text.Length;
        }

        /// <summary>
        /// Shared `KeyPress` filter for numeric boxes. It lets through control characters such as
        /// Backspace, digits, the point and the comma. Everything else is swallowed, including the
        /// minus sign, so negative values cannot be typed.
        /// </summary>
        private void txtbx_KeyPress_NumbersOnly(object sender, KeyPressEventArgs e)
        {
            if (!(char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == ',')) e.Handled = true; //apenas impede a digitação de letras e símbolos
        }
        private void lstvw_BuoyColl_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches between single and double catenary mode. In single mode the calculate button is
        /// disabled; in double mode it is enabled.
        /// </summary>
        private void SimCat_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtn_SimCat.Checked)
            {
                this.pnl_SimCat.Visible = true;
                this.pnl_DouCat.Visible = false;

                this.btn_Calc.Enabled = false;
            }
            else
            {
                this.pnl_SimCat.Visible = false;
                this.pnl_DouCat.Visible = true;

                //ajustando pnl_douCat para ajustar as coordenadas do painel como o painel do simcat
                this.pnl_DouCat.Left = this.pnl_SimCat.Left;
                this.pnl_DouCat.Width = this.pnl_SimCat.Width;
                this.pnl_DouCat.Height = this.pnl_SimCat.Height;

                this.btn_Calc.Enabled = true;
            }
        }

        /// <summary>
        /// Re-checks the license file on every tab change. If it is invalid, it is deleted and the
        /// form closes.
        /// </summary>
        private void tbctrl_Tabs_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!LicenseManager.IsValid(LicenseManager.ReadLicense(Config.ConfigPath))) //caso a licença seja inválida
            {
                LicenseManager.DeleteLicense(Config.ConfigPath); //remove a licença
                Close(); //fecha o programa
            }
        }

        /// <summary>
        /// All eight option buttons forward to the shared `rdbtn_CheckedChanged`. `CheckedChanged`
        /// fires for the button losing the check and for the one gaining it, so one switch calls
        /// the handler twice.
        /// </summary>
        private void rdbtn_cm1_CheckedChanged(object sender, EventArgs e) => rdbtn_CheckedChanged();
        private void rdbtn_cm2_CheckedChanged(object sender, EventArgs e) => rdbtn_CheckedChanged();
        private void rdbtn_cm3_CheckedChanged(object sender, EventArgs e) => rdbtn_CheckedChanged();
        private void rdbtn_cm4_CheckedChanged(object sender, EventArgs e) => rdbtn_CheckedChanged();
        private void rdbtn_cm5_CheckedChanged(object sender, EventArgs e) => rdbtn_CheckedChanged();
        private void rdbtn_cm6_CheckedChanged(object sender, EventArgs e) => rdbtn_CheckedChanged();
        private void rdbtn_cm7_CheckedChanged(object sender, EventArgs e) => rdbtn_CheckedChanged();

        private void rdbtn_cm8_CheckedChanged(object sender, EventArgs e) => rdbtn_CheckedChanged();
        /// <summary>
        /// Loads a scenario and then rebuilds the derived display.
        /// </summary>
        private void abrirCenárioToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "Abrir cenário";
                ofd.Filter = "Arquivos de cenário (*.cen)|*.cen";
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // The tab is switched before loading, so a failed load still leaves the user
                    // on tab index 2.
                    this.tbctrl_Tabs.SelectedIndex = 2;

                    bool goodsce = Cenario.CarregarDeJson(ofd.FileName, this);

                    // On a failed load, the saved path and the display are left as they were.
                    if (!goodsce)
                        return;

                    ultimoCaminhoSalvo = ofd.FileName;

                    //ajustar os elementos visuais de acordo com o cenário

                    this.lbl_TramoCounterVal.Text = lstbx_SelectedTramos.Items.Count.ToString();
                    updateTotalLength();
                    // Clears the top-left section text on the graph window; the excursion menu
                    // handler sets it again when the panel is hidden.
                    Frm_Graph.TramoSupEsqText = "";
                    // Validation runs only in single mode and always before the calculation. Both
                    // click handlers are invoked directly, as if the buttons had been pressed.
                    if (rbtn_SimCat.Checked) btn_Validate_Click(btn_Validate, EventArgs.Empty);
                    btn_Calcular_Click(btn_Calc, EventArgs.Empty);

                    MessageBox.Show("Cenário carregado com sucesso!", "Abrir", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Saves to the last scenario path.
        /// </summary>
        private void salvarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Se não tiver caminho salvo ainda, chama Salvar como
            if (string.IsNullOrEmpty(ultimoCaminhoSalvo) || !System.IO.File.Exists(ultimoCaminhoSalvo))
            {
                salvarComoToolStripMenuItem_Click(sender, e);
                return;
            }

            try
            {
                // The section list is rebuilt from the line right before writing, so the file
                // reflects the current controls.
                SelectedSectionsList = TramosDaLinha();

                Cenario.SalvarParaJson(ultimoCaminhoSalvo, this, SelectedSectionsList);
                MessageBox.Show("Cenário salvo com sucesso!", "Salvar", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao salvar o cenário: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Asks for a file name and saves the scenario there. `SelectedSectionsList` is rebuilt
        /// first, even if the dialog is then cancelled.
        /// </summary>
        private void salvarComoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectedSectionsList = TramosDaLinha();

            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Title = "Salvar cenário";
                sfd.Filter = "Arquivos de cenário (*.cen)|*.cen";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
                // The default name carries a timestamp in year-month-day_hour-minute-second form,
                // so repeated saves suggest different names.
                sfd.FileName = $"Cenario_{DateTime.Now:yyyyMMdd_HHmmss}.cen"; // nome padrão automático

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Cenario.SalvarParaJson(sfd.FileName, this, SelectedSectionsList);
                        // The path is remembered only after a successful write, so a failed Save
                        // As keeps the previous target for Save.
                        ultimoCaminhoSalvo = sfd.FileName; // agora esse é o último caminho salvo
                        MessageBox.Show("Cenário salvo com sucesso!", "Salvar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao salvar o cenário: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the double-catenary help window. The button's back color mirrors whether the
        /// window is shown.
        /// </summary>
        private void btn_ShowHelp_Click(object sender, EventArgs e)
        {
            if (this.Frm_Help_DouCat.Visible) //caso a janela esteja aberta
            {
                this.Frm_Help_DouCat.Hide(); //fecha a janela
                this.btn_ShowHelp.BackColor = SystemColors.Control; //altera a cor do botão
            }
            else
            {
                this.btn_ShowHelp.BackColor = SystemColors.ControlDark; //altera a cor do botão
                // `MousePosition` is in screen coordinates, so the window's top-left corner opens
                // at the cursor.
                this.Frm_Help_DouCat.Left = MousePosition.X; //altera a posição da tela de ajuda na coordenada dos eixos X segundo a posição do mouse
                this.Frm_Help_DouCat.Top = MousePosition.Y; //altera a posição da tela de ajuda na coordenada dos eixos Y segundo a posição do mouse
                this.Frm_Help_DouCat.Show(); //abre a janela
            }
        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void lstbx_SelectedTramos_SelectedIndexChanged(object sender, EventArgs e)
        {

        }//event

        private void rdbtn_cm8_CheckedChanged_1(object sender, EventArgs e)
        {

        }//event
        /// <summary>
        /// Clears the placeholder on focus and turns the text black.
        /// </summary>
        private void txtbx_findtramo_Enter(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (txt.Text == "Digite o nome do tramo...")
            {
                txt.Text = "";
                txt.ForeColor = Color.Black;
            }

            // `SelectAll` is queued with `BeginInvoke` so it runs after the focus change finishes;
            // called directly, a mouse click entering the box could reset the selection.
            txt.BeginInvoke(new Action(txt.SelectAll));
        }
        /// <summary>
        /// Rebuilds the section list view from the repository on each keystroke, keeping names that
        /// contain the typed text, ignoring case. An empty box matches every section.
        /// </summary>
        private void txtbx_findtramo_TextChanged(object sender, EventArgs e)
        {
            if (txtbx_findtramo.Text == "Digite o nome do tramo...") //caso seja o placeholder...
                return;

            lstvw_TramoColl.Items.Clear();

            foreach (var tramo in tramoRepository.LoadTramos())
            {
                if (tramo.Name.Contains(txtbx_findtramo.Text, StringComparison.OrdinalIgnoreCase))
                {
                    // Cria a ListViewItem usando a primeira coluna como item principal
                    ListViewItem item = new ListViewItem("");
                    item.UseItemStyleForSubItems = false; // Permite cores individuais nos SubItems

                    // Adiciona os demais SubItems (as outras colunas)
                    item.SubItems.Add(tramo.Id.ToString());
                    item.SubItems.Add(tramo.Name);
                    item.SubItems.Add(tramo.LinearDensi.ToString());
                    item.SubItems.Add(tramo.Length.ToString());
                    item.SubItems.Add(tramo.Diameter.ToString());
                    item.SubItems.Add(tramo.ConnWeightA.ToString());
                    item.SubItems.Add(tramo.ConnWeightB.ToString());

                    // Cria um SubItem separado para exibir a cor do tramo
                    Color corTramo = tramo.GetColor();
                    item.SubItems.Add(" ");  // Coluna da cor
                    // The main item counts as `SubItems[0]`, the seven added fields take indices 1
                    // to 7, so the swatch added just above is index 8.
                    item.SubItems[8].BackColor = corTramo;  // Muda a cor do SubItem específico

                    lstvw_TramoColl.Items.Add(item);
                }
            }

            // When nothing matches, `CarregarTramos` refills the view rather than leaving it
            // empty.
            if (lstvw_TramoColl.Items.Count == 0)
            {
                CarregarTramos();
            }
        }
        /// <summary>
        /// Same filtering for the section list box. Whole `Tramo` objects are added, which is what
        /// its selection handler casts back.
        /// </summary>
        private void txtbx_findtramo2_TextChanged(object sender, EventArgs e)
        {
            if (txtbx_findtramo2.Text == "Digite o nome do tramo...") //caso seja o placeholder...
                return;

            lstbx_AllTramos.Items.Clear();

            List<Tramo> list_tramos = tramoRepository.LoadTramos();

            foreach (var tramo in list_tramos)
            {
                if (tramo.Name.Contains(txtbx_findtramo2.Text, StringComparison.OrdinalIgnoreCase))
                    lstbx_AllTramos.Items.Add(tramo);
            }

            // The fallback reuses the list already loaded instead of reading the repository again.
            if (lstbx_AllTramos.Items.Count == 0) //caso não tenha mais nada na lista...
            {
                foreach (var tramo in list_tramos) //recarrega a lista
                    lstbx_AllTramos.Items.Add(tramo);
            }
        }
        private void txtbx_findtramo_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Deletes the temporary license after a Yes/No confirmation and closes the form.
        /// </summary>
        private void excluirLicençaTemporáriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult msgbox = MessageBox.Show(
                "Deseja prosseguir com a remoção da licença temporária?",
                "Confirmação",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );

            if (msgbox == DialogResult.Yes)
            {
                LicenseManager.DeleteLicense(Config.ConfigPath); //remove a licença
                Close(); //fecha o software
            }
        }

        /// <summary>
        /// The menu item's check state is toggled here and drives the excursion panel's visibility.
        /// </summary>
        private void excursãoTramoDeTopoCat1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            excursToolStripMenuItem.Checked = !excursToolStripMenuItem.Checked;

            if (excursToolStripMenuItem.Checked)
            {
                Frm_Graph.pnl_excursao.Visible = true;
            }
            else
            {
                Frm_Graph.pnl_excursao.Visible = false;

                try
                {
                    //pega o comprimento do tramo 1no sistema tensionado
                    Frm_Graph.TramoSupEsqText = SelectedSectionsList[0].Length.ToString();
                }
                catch
                {
                    Frm_Graph.TramoSupEsqText = "";
                }
            }

        } //event

        private void frm_Main_Resize(object sender, EventArgs e)
        {
            // Keeps the graph window against the right edge of the main form, overlapping it by 15
            // pixels, with the same top and height. The first Resize comes from InitializeComponent,
            // before the graph window exists.
            if (Frm_Graph == null) return;
            // With `Left` = 100 and `Width` = 800, the graph window starts at x = 885.
            Frm_Graph.Left = Left + Width - 15;
            Frm_Graph.Top = Top;
            Frm_Graph.Height = Height;
        }

        private void exportartramosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Export is entirely handled by the repository; the form shows nothing afterwards.
            tramoRepository.ExportTramoLib();
        }

        private void importartramosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string msg = "A biblioteca de tramos será atualizada. Informações não salvas serão perdidas." +
                Environment.NewLine +
                Environment.NewLine +
                "Deseja prosseguir?";

            // `Button2` makes No the default, so pressing Enter does not overwrite the library.
            var msgresult = MessageBox.Show(
     msg,
     "Confirmar importação",
     MessageBoxButtons.YesNo,
     MessageBoxIcon.Warning,
     MessageBoxDefaultButton.Button2
 );

            if (msgresult != DialogResult.Yes)
                return;

            using (var ofd = new OpenFileDialog())
            {
                ofd.Filter = "Arquivos JSON (*.json)|*.json";
                ofd.Title = "Selecione a biblioteca de tramos";
                ofd.CheckFileExists = true;

                // A cancelled file choice returns before `CarregarTramos`, so the list is reloaded
                // only after an import was attempted.
                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                tramoRepository.UpdateTramoLib(ofd.FileName);
            }

            CarregarTramos();

        }

        private void exportarBoiasToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            buoyRepository.ExportBuoyLib();
        }

        /// <summary>
        /// Same confirm, pick and update flow as the section import, for the buoy library.
        /// </summary>
        private void importarBoiasToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            string msg = "A biblioteca de bóias será atualizada. Informações não salvas serão perdidas." +
                Environment.NewLine +
                Environment.NewLine +
                "Deseja prosseguir?";

            var msgresult = MessageBox.Show(
     msg,
     "Confirmar importação",
     MessageBoxButtons.YesNo,
     MessageBoxIcon.Warning,
     MessageBoxDefaultButton.Button2
 );

            if (msgresult != DialogResult.Yes)
                return;

            using (var ofd = new OpenFileDialog())
            {
                ofd.Filter = "Arquivos JSON (*.json)|*.json";
                ofd.Title = "Selecione a biblioteca de bóias";
                ofd.CheckFileExists = true;

                if (ofd.ShowDialog() != DialogResult.OK)
                    return;

                buoyRepository.UpdateBuoyLib(ofd.FileName);
            }

            // Reloads the buoy list so it shows the imported library.
            LoadBuoyList();
        }

        /// <summary>
        /// Standard designer dispose: the component container is released only on an explicit
        /// dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
