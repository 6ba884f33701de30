/*
 * Handles the input side of the main form: it lists, adds, edits, duplicates and deletes buoys
 * through buoyRepository and the Frm_BuoysConfig dialog, and picks which input boxes are active.
 * Checkbox handlers pack nine checkboxes into the bitmask caso_bin in verifica_calculo, which
 * enables btn_Validate for twelve accepted values. btn_Validate_Click then uses the same value to
 * keep chosen text boxes and checkboxes at their original x and shift the rest. Radio buttons set
 * doublecat_case, which decides which three tbx_ boxes move into groupBox1 as inputs. The tramo
 * lists hold the ordered selection, an "(I)" inversion marker and a running total length, all
 * looked up again by item text.
 */
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace SyvaTro;

public partial class frm_Main : Form
{
    /// <summary>
    /// Rebuilds the buoy ListView from the repository. Column 0 is left blank and sub-items 1 to 7
    /// hold Id, Name, Buoyancy, Length, InternalDiameter, ExternalDiameter and a color swatch. The
    /// edit, delete and duplicate handlers read these positions directly, so the column order must
    /// stay in step with them.
    /// </summary>
    private void LoadBuoyList()
    {
        // Limpa o ListView
        lstvw_BuoyColl.Items.Clear();

        // Obtém a lista de bóias do BuoyRepository
        List<Buoy> buoys = buoyRepository.LoadBuoys();

        // Adiciona cada bóia ao ListView
        foreach (Buoy buoy in buoys)
        {
            // Cria um novo ListViewItem
            ListViewItem item = new(string.Empty);

            //Permite usar a cor do seu item e não desse subitem específico
            item.UseItemStyleForSubItems = false;

            // Adiciona os sub-itens (colunas)
            item.SubItems.Add(buoy.Id.ToString());
            item.SubItems.Add(buoy.Name.ToString());
            item.SubItems.Add(buoy.Buoyancy.ToString());
            item.SubItems.Add(buoy.Length.ToString());
            item.SubItems.Add(buoy.InternalDiameter.ToString());
            item.SubItems.Add(buoy.ExternalDiameter.ToString());
            // A single space gives the swatch column a sub-item that can carry the buoy's color.
            item.SubItems.Add(" ");
            // Index 7 is the swatch added just above. Its BackColor only shows because
            // UseItemStyleForSubItems was set to false for this item.
            item.SubItems[7].BackColor = buoy.GetColor();

            // Adiciona o item ao ListView
            lstvw_BuoyColl.Items.Add(item);
        }
    }

    /// <summary>
    /// Opens the config dialog modally and, on OK, stores a new buoy built from the dialog's
    /// ReturnBuoy, then reloads the list.
    /// </summary>
    private void btn_BuoyNew_Click(object sender, EventArgs e)
    {
        using Frm_BuoysConfig frm_BuoysConfig = new();
        // ShowDialog blocks until the dialog closes. ReturnBuoy is read before the using
        // declaration disposes the form at the end of the method.
        DialogResult result = frm_BuoysConfig.ShowDialog();

        if (result == DialogResult.OK)
        {
            // Copies only the editable fields into a fresh Buoy. Id is not assigned here, so the
            // new object is not tied to the dialog's instance.
            Buoy buoy = new()
            {
                // Preenche os dados da nova bóia com base nos campos do formulário
                Name = frm_BuoysConfig.ReturnBuoy.Name,
                Buoyancy = frm_BuoysConfig.ReturnBuoy.Buoyancy,
                Length = frm_BuoysConfig.ReturnBuoy.Length,
                InternalDiameter = frm_BuoysConfig.ReturnBuoy.InternalDiameter,
                ExternalDiameter = frm_BuoysConfig.ReturnBuoy.ExternalDiameter,
            };
            // Color is copied through SetColor and GetColor rather than in the initializer.
            buoy.SetColor(frm_BuoysConfig.ReturnBuoy.GetColor());
            buoyRepository.AddBuoy(buoy);

            // Recarrega a lista para exibir a nova bóia
            LoadBuoyList();

        }
    }

    /// <summary>
    /// Deletes the selected buoy after a Yes/No confirmation, then tries to put the selection back
    /// at the same row index.
    /// </summary>
    private void btn_BuoyDel_Click(object sender, EventArgs e)
    {
        // The index is captured first because LoadBuoyList clears the items and with them the
        // selection. -1 means nothing was selected.
        int selectedIndex = lstvw_BuoyColl.SelectedIndices.Count > 0 ? lstvw_BuoyColl.SelectedIndices[0] : -1;

        if (lstvw_BuoyColl.SelectedItems.Count > 0)
        {
            // Sub-item 1 is the Id column, so the confirmation text shows the numeric id, not the
            // name.
            string id = lstvw_BuoyColl.SelectedItems[0].SubItems[1].Text;
            if (MessageBox.Show($"Tem certeza que deseja excluir '{id}'?", "Confirmar Exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // The id is parsed from the list text again, so it depends on that column holding
                // exactly what buoy.Id.ToString() produced.
                buoyRepository.RemoveBuoy(int.Parse(lstvw_BuoyColl.SelectedItems[0].SubItems[1].Text));
                LoadBuoyList();
            }
        }
        else
        {
            // With no selection the method still reaches RestaurarSelecao below, with
            // selectedIndex -1.
            MessageBox.Show("Por favor, selecione uma boia para excluir.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Restaurar a seleção
        RestaurarSelecao(selectedIndex, lstvw_BuoyColl);
    }

    /// <summary>
    /// Edits the selected buoy. The dialog is prefilled from the ListView's displayed text, not
    /// from a repository object, and the result is saved under the same Id.
    /// </summary>
    private void btn_BuoyEdit_Click(object sender, EventArgs e)
    {
        // Saved before the reload so the edited row can be reselected afterwards.
        int selectedIndex = lstvw_BuoyColl.SelectedIndices.Count > 0 ? lstvw_BuoyColl.SelectedIndices[0] : -1;

        if (lstvw_BuoyColl.SelectedItems.Count > 0)
        {
            // Criar uma instância da classe Buoy a partir da seleção atual
            var selectedBuoy = new Buoy
            {
                Id = int.Parse(lstvw_BuoyColl.SelectedItems[0].SubItems[1].Text)
            };

            // Criar uma instância do formulário Frm_BuoysConfig e carregar os dados da bóia
            using Frm_BuoysConfig frm_BuoysConfig = new Frm_BuoysConfig()
            {
                Text = "Editar Bóia " + lstvw_BuoyColl.SelectedItems[0].SubItems[2].Text
            };

            // Chamar os métodos SetBuoy para preencher os dados
            frm_BuoysConfig.SetBuoyName(lstvw_BuoyColl.SelectedItems[0].SubItems[2].Text);
            // Buoyancy, length and both diameters are passed as the strings shown in the list, so
            // they go through ToString formatting before the dialog sees them.
            frm_BuoysConfig.SetBuoyancy(lstvw_BuoyColl.SelectedItems[0].SubItems[3].Text);
            frm_BuoysConfig.SetLength(lstvw_BuoyColl.SelectedItems[0].SubItems[4].Text);
            frm_BuoysConfig.SetIntDiameter(lstvw_BuoyColl.SelectedItems[0].SubItems[5].Text);
            frm_BuoysConfig.SetExtDiameter(lstvw_BuoyColl.SelectedItems[0].SubItems[6].Text);
            // If setting the swatch color throws, the dialog falls back to SystemColors.Control so
            // it still opens.
            try
            {
                frm_BuoysConfig.SetColor(lstvw_BuoyColl.SelectedItems[0].SubItems[7].BackColor);
            }
            catch
            {
                frm_BuoysConfig.SetColor(SystemColors.Control);
            }

            // Mostrar o formulário de configuração da bóia
            DialogResult result = frm_BuoysConfig.ShowDialog();

            // On Cancel nothing is saved and the list is not reloaded. Only the selection restore
            // below runs.
            if (result == DialogResult.OK)
            {
                // Atualizar os dados da bóia a partir do formulário
                selectedBuoy.Name = frm_BuoysConfig.ReturnBuoy.Name;
                selectedBuoy.Buoyancy = frm_BuoysConfig.ReturnBuoy.Buoyancy;
                selectedBuoy.Length = frm_BuoysConfig.ReturnBuoy.Length;
                selectedBuoy.InternalDiameter = frm_BuoysConfig.ReturnBuoy.InternalDiameter;
                selectedBuoy.ExternalDiameter = frm_BuoysConfig.ReturnBuoy.ExternalDiameter;
                // selectedBuoy carries only the parsed Id plus the fields copied here. EditBuoy
                // receives this rebuilt object, not one loaded from the repository.
                selectedBuoy.SetColor(frm_BuoysConfig.ReturnBuoy.GetColor());

                // Salvar a bóia editada
                buoyRepository.EditBuoy(selectedBuoy);

                // Recarregar a lista para refletir as alterações
                LoadBuoyList();
            }
        }
        else
        {
            MessageBox.Show("Selecione uma boia para editar.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Restaurar a seleção
        RestaurarSelecao(selectedIndex, lstvw_BuoyColl);
    }

    /// <summary>
    /// Duplicates the selected buoy by looking it up by name, marking it as new and adding it
    /// again.
    /// </summary>
    private void btn_BuoyDuplica_Click(object sender, EventArgs e)
    {
        int selectedIndex = lstvw_BuoyColl.SelectedIndices.Count > 0 ? lstvw_BuoyColl.SelectedIndices[0] : -1;

        if (lstvw_BuoyColl.SelectedItems.Count > 0)
        {
            // Obter o nome da bóia selecionada
            Buoy buoy = buoyRepository.FindBuoy(lstvw_BuoyColl.SelectedItems[0].SubItems[2].Text);

            // FindBuoy is keyed by the Name column (sub-item 2), not by Id. If names repeat, the
            // match depends on the repository's lookup.
            if (buoy != null)
            {
                // Modificar a bóia
                buoy.Id = -1;
                // Id is set to -1 before AddBuoy, and the name gets a suffix, e.g. "B1" becomes
                // "B1 (Cópia)", so the copy can be told apart by name.
                buoy.Name += " (Cópia)";

                // Adicionar a bóia de volta ao repositório
                buoyRepository.AddBuoy(buoy);

                // Recarregar a lista de bóias
                LoadBuoyList();
            }
            else
            {
                MessageBox.Show("Selecione uma boia para duplicar.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // This early return skips RestaurarSelecao, unlike the other paths of this
                // handler.
                return;
            }
        }
        else
        {
            // Nothing was selected. The selection restore below runs with -1.
            MessageBox.Show("Selecione uma boia para duplicar.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        // Restaurar a seleção
        RestaurarSelecao(selectedIndex, lstvw_BuoyColl);
    }

    /// <summary>
    /// Turns whichever of the eight rdbtn_cm radio buttons is checked into doublecat_case 1 to 8.
    /// If none is checked, doublecat_case keeps its previous value. It then rebuilds the double-cat
    /// inputs.
    /// </summary>
    private void rdbtn_CheckedChanged()
    {
        // Verificar qual RadioButton está marcado e atribuir a string correspondente
        if (rdbtn_cm1.Checked)
        {
            // Each branch stores only the case number. updatedoublecattbx decides which boxes that
            // number activates.
            doublecat_case = 1;
        }
        else if (rdbtn_cm2.Checked)
        {
            doublecat_case = 2;
        }
        else if (rdbtn_cm3.Checked)
        {
            doublecat_case = 3;
        }
        else if (rdbtn_cm4.Checked)
        {
            doublecat_case = 4;
        }
        else if (rdbtn_cm5.Checked)
        {
            doublecat_case = 5;
        }
        else if (rdbtn_cm6.Checked)
        {
            doublecat_case = 6;
        }
        else if (rdbtn_cm7.Checked)
        {
            doublecat_case = 7;
        }
        else if (rdbtn_cm8.Checked)
        {
            doublecat_case = 8;
        }
        // Chame a função que deseja executar quando a seleção mudar
        updatedoublecattbx();
    }

    //---------------------------Função que move Itens para outro Groupbox Parent-----------------
    private void MoveTextBox(TextBox textBox, GroupBox sourceGroupBox, GroupBox targetGroupBox)
    {
        // Remover a TextBox do GroupBox atual
        sourceGroupBox.Controls.Remove(textBox);

        // Adicionar a TextBox ao novo GroupBox
        targetGroupBox.Controls.Add(textBox);
    }

    //---------------------------Função que atualiza nas TextBox Double Cat----------------------
    private void updatedoublecattbx()
    {
        // Percorrer todos os TextBox
        foreach (TextBox textBox in todosTextBoxesDoubleCat)
        {
            // Any exception from a single move is swallowed, so the loop still reaches the Enabled
            // = false line for every text box.
            try
            {
                // Reset phase: every double-cat text box goes to groupBox2 and is disabled before
                // the switch picks three to bring back.
                MoveTextBox(textBox, groupBox1, groupBox2);

            }
            catch
            {

            }
            // Disabled regardless of whether the move succeeded.
            textBox.Enabled = false;
        }

        // Every label is first placed at the output x position. The switch moves only the labels
        // of the three chosen boxes to the input x.
        foreach (Label label in todosLabelsDoubleCat)
        {
            try
            {
                // Exceptions here are swallowed as well, so one failing label does not stop the
                // rest.
                label.Left = output_lbl_doublecat;

            }
            catch
            {

            }
        }


        // Each case moves three boxes from groupBox2 to groupBox1, enables them and shifts their
        // labels to input_lbl_doublecat. Case 1 uses tbx_1, tbx_7 and tbx_12, and case 2 uses
        // tbx_3, tbx_9 and tbx_10. Any value outside 1 to 8 leaves every box disabled in
        // groupBox2.
        switch (doublecat_case)
        {
            case 1:
                // This move is unguarded, unlike the reset loop, so an exception from it is not
                // caught here.
                MoveTextBox(tbx_1, groupBox2, groupBox1);
                tbx_1.Enabled = true;
                label01.Left = input_lbl_doublecat;

                MoveTextBox(tbx_7, groupBox2, groupBox1);
                tbx_7.Enabled = true;
                label07.Left = input_lbl_doublecat;

                MoveTextBox(tbx_12, groupBox2, groupBox1);
                tbx_12.Enabled = true;
                label012.Left = input_lbl_doublecat;
                break;
            case 2:
                MoveTextBox(tbx_3, groupBox2, groupBox1);
                tbx_3.Enabled = true;
                label03.Left = input_lbl_doublecat;

                MoveTextBox(tbx_9, groupBox2, groupBox1);
                tbx_9.Enabled = true;
                label09.Left = input_lbl_doublecat;

                MoveTextBox(tbx_10, groupBox2, groupBox1);
                tbx_10.Enabled = true;
                label010.Left = input_lbl_doublecat;
                break;
            // Case 3 activates tbx_3, tbx_4 and tbx_9.
            case 3:
                MoveTextBox(tbx_3, groupBox2, groupBox1);
                tbx_3.Enabled = true;
                label03.Left = input_lbl_doublecat;

                MoveTextBox(tbx_4, groupBox2, groupBox1);
                tbx_4.Enabled = true;
                label04.Left = input_lbl_doublecat;

                MoveTextBox(tbx_9, groupBox2, groupBox1);
                tbx_9.Enabled = true;
                label09.Left = input_lbl_doublecat;
                break;
            // Case 4 activates tbx_2, tbx_3 and tbx_4.
            case 4:
                MoveTextBox(tbx_2, groupBox2, groupBox1);
                tbx_2.Enabled = true;
                label02.Left = input_lbl_doublecat;

                MoveTextBox(tbx_3, groupBox2, groupBox1);
                tbx_3.Enabled = true;
                label03.Left = input_lbl_doublecat;

                MoveTextBox(tbx_4, groupBox2, groupBox1);
                tbx_4.Enabled = true;
                label04.Left = input_lbl_doublecat;
                break;
            // Case 5 activates tbx_2, tbx_3 and tbx_9.
            case 5:
                MoveTextBox(tbx_2, groupBox2, groupBox1);
                tbx_2.Enabled = true;
                label02.Left = input_lbl_doublecat;

                MoveTextBox(tbx_3, groupBox2, groupBox1);
                tbx_3.Enabled = true;
                label03.Left = input_lbl_doublecat;

                MoveTextBox(tbx_9, groupBox2, groupBox1);
                tbx_9.Enabled = true;
                label09.Left = input_lbl_doublecat;
                break;
            // Case 6 activates tbx_1, tbx_3 and tbx_9.
            case 6:
                MoveTextBox(tbx_1, groupBox2, groupBox1);
                tbx_1.Enabled = true;
                label01.Left = input_lbl_doublecat;

                MoveTextBox(tbx_3, groupBox2, groupBox1);
                tbx_3.Enabled = true;
                label03.Left = input_lbl_doublecat;

                MoveTextBox(tbx_9, groupBox2, groupBox1);
                tbx_9.Enabled = true;
                label09.Left = input_lbl_doublecat;
                break;
            // Case 7 activates tbx_1, tbx_2 and tbx_9.
            case 7:
                MoveTextBox(tbx_1, groupBox2, groupBox1);
                tbx_1.Enabled = true;
                label01.Left = input_lbl_doublecat;

                MoveTextBox(tbx_2, groupBox2, groupBox1);
                tbx_2.Enabled = true;
                label02.Left = input_lbl_doublecat;

                MoveTextBox(tbx_9, groupBox2, groupBox1);
                tbx_9.Enabled = true;
                label09.Left = input_lbl_doublecat;
                break;
            // Case 8 activates tbx_1, tbx_3 and tbx_2.
            case 8:
                MoveTextBox(tbx_1, groupBox2, groupBox1);
                tbx_1.Enabled = true;
                label01.Left = input_lbl_doublecat;

                MoveTextBox(tbx_3, groupBox2, groupBox1);
                tbx_3.Enabled = true;
                label03.Left = input_lbl_doublecat;

                MoveTextBox(tbx_2, groupBox2, groupBox1);
                tbx_2.Enabled = true;
                label02.Left = input_lbl_doublecat;
                break;

        }
    }
    //--------------------------------------------------------------------------------//
    //-------------Validar em qual dos campos as Caixas de Textura serao Habilitadas--//
    private void btn_Validate_Click(object sender, EventArgs e)
    {
        // Obter os controles que devem manter sua posição
        var manterPosicao = ObterTextBoxesManterPosicao();

        // The text box layout is only applied when caso_bin matched a known combination. The
        // checkbox layout below is applied either way.
        if (manterPosicao != null && manterPosicao.Count > 0)
        {
            // Atualizar a posição dos controles
            AtualizarPosicaoTextBoxes(manterPosicao);
        }

        // If caso_bin matched nothing, this set is empty, and the call below moves every checkbox
        // to validated_chckbx_x and disables it.
        var manterPosicaoChkbx = ObterchckTextBoxesManterPosicao();

        // Atualizar a posição dos controles
        AtualizarPosicaoChckBoxes(manterPosicaoChkbx);
    }

    /// <summary>
    /// Maps each accepted caso_bin to the text boxes that stay editable, using bit weights from
    /// verifica_calculo: distX 256, distY 128, catS 64, angTopo 16, tensaoH 8, tensaoT 2. For
    /// example, 384 = 256 + 128 keeps distX and distY, and 448 = 256 + 128 + 64 keeps three boxes.
    /// The keys must match verifica_calculo's case list and the checkbox map below.
    /// </summary>
    private HashSet<TextBox> ObterTextBoxesManterPosicao()
    {
        // Each lambda fills this set through the closure. It is built anew on every call.
        var manterPosicao = new HashSet<TextBox>();

        // Mapear "casos" para os TextBoxes que devem ser mantidos na posição
        var casoParaControles = new Dictionary<int, Action>
    {
        { 384, () => { manterPosicao.Add(textBox_distX); manterPosicao.Add(textBox_distY); } },
        { 320, () => { manterPosicao.Add(textBox_distX); manterPosicao.Add(textBox_catS); } },
        { 272, () => { manterPosicao.Add(textBox_distX); manterPosicao.Add(textBox_angTopo); } },
        { 264, () => { manterPosicao.Add(textBox_distX); manterPosicao.Add(textBox_tensaoH); } },
        { 192, () => { manterPosicao.Add(textBox_distY); manterPosicao.Add(textBox_catS); } },
        { 144, () => { manterPosicao.Add(textBox_distY); manterPosicao.Add(textBox_angTopo); } },
        { 136, () => { manterPosicao.Add(textBox_distY); manterPosicao.Add(textBox_tensaoH); } },
        { 80, () => { manterPosicao.Add(textBox_catS); manterPosicao.Add(textBox_angTopo); } },
        { 72, () => { manterPosicao.Add(textBox_catS); manterPosicao.Add(textBox_tensaoH); } },
        { 24, () => { manterPosicao.Add(textBox_angTopo); manterPosicao.Add(textBox_tensaoH); } },
        { 18, () => { manterPosicao.Add(textBox_angTopo); manterPosicao.Add(textBox_tensaoT); } },
        { 448, () => { manterPosicao.Add(textBox_distX); manterPosicao.Add(textBox_distY); manterPosicao.Add(textBox_catS); } }
    };

        // Verificar se o caso é válido e executar a ação correspondente
        if (casoParaControles.ContainsKey(caso_bin))
        {
            // Runs the matching lambda, which adds its boxes to manterPosicao.
            casoParaControles[caso_bin]();
        }

        // Empty when caso_bin is not one of the twelve keys.
        return manterPosicao;
    }

    /// <summary>
    /// Same keys and bit meanings as the text box map, but it collects the matching checkboxes so
    /// both layouts move in step.
    /// </summary>
    private HashSet<CheckBox> ObterchckTextBoxesManterPosicao()
    {
        var manterPosicaoChkbx = new HashSet<CheckBox>();

        // Mapear "casos" para os CheckBoxes que devem ser mantidos na posição
        var casoParaControles = new Dictionary<int, Action>
    {
        { 384, () => { manterPosicaoChkbx.Add(checkBox_distX); manterPosicaoChkbx.Add(checkBox_distY); } },
        { 320, () => { manterPosicaoChkbx.Add(checkBox_distX); manterPosicaoChkbx.Add(checkBox_catS); } },
        { 272, () => { manterPosicaoChkbx.Add(checkBox_distX); manterPosicaoChkbx.Add(checkBox_angTopo); } },
        { 264, () => { manterPosicaoChkbx.Add(checkBox_distX); manterPosicaoChkbx.Add(checkBox_tensaoH); } },
        { 192, () => { manterPosicaoChkbx.Add(checkBox_distY); manterPosicaoChkbx.Add(checkBox_catS); } },
        { 144, () => { manterPosicaoChkbx.Add(checkBox_distY); manterPosicaoChkbx.Add(checkBox_angTopo); } },
        { 136, () => { manterPosicaoChkbx.Add(checkBox_distY); manterPosicaoChkbx.Add(checkBox_tensaoH); } },
        { 80, () => { manterPosicaoChkbx.Add(checkBox_catS); manterPosicaoChkbx.Add(checkBox_angTopo); } },
        { 72, () => { manterPosicaoChkbx.Add(checkBox_catS); manterPosicaoChkbx.Add(checkBox_tensaoH); } },
        { 24, () => { manterPosicaoChkbx.Add(checkBox_angTopo); manterPosicaoChkbx.Add(checkBox_tensaoH); } },
        { 18, () => { manterPosicaoChkbx.Add(checkBox_angTopo); manterPosicaoChkbx.Add(checkBox_tensaoT); } },
        { 448, () => { manterPosicaoChkbx.Add(checkBox_distX); manterPosicaoChkbx.Add(checkBox_distY); manterPosicaoChkbx.Add(checkBox_catS);; }  }
    };

        // Verificar se o caso é válido e executar a ação correspondente
        if (casoParaControles.ContainsKey(caso_bin))
        {
            // Fills manterPosicaoChkbx through the closure, as in the text box version.
            casoParaControles[caso_bin]();
        }

        // Empty for any caso_bin outside the map.
        return manterPosicaoChkbx;
    }

    /// <summary>
    /// Kept boxes go to original_txtbx_x and stay editable. All others shift to validated_txtbx_x
    /// and become read-only.
    /// </summary>
    private void AtualizarPosicaoTextBoxes(HashSet<TextBox> manterPosicao)
    {
        foreach (TextBox textBox in todosTextBoxes)
        {
            // Ajustar a posição conforme necessário

            if (manterPosicao.Contains(textBox))
            {
                // Manter a posição original
                textBox.Location = new System.Drawing.Point(original_txtbx_x, textBox.Location.Y);
                textBox.ReadOnly = false;
                btn_Calc.Enabled = false;
                btn_Calc.BackColor = SystemColors.Control;
            }
            else
            {
                // Ajustar a posição
                textBox.Location = new System.Drawing.Point(validated_txtbx_x, textBox.Location.Y);
                textBox.ReadOnly = true;
                // Calculation is offered only on the branch for boxes that were shifted and made
                // read-only.
                btn_Calc.Enabled = true;
                btn_Calc.BackColor = Color.LightGreen;
            }
        }
    }

    private void AtualizarPosicaoChckBoxes(HashSet<CheckBox> manterPosicaoCheck)
    {
        foreach (CheckBox checkBox in todosCheckBoxes)
        {
            // Ajustar a posição conforme necessário

            if (manterPosicaoCheck.Contains(checkBox))
            {
                // Manter a posição original
                checkBox.Location = new System.Drawing.Point(original_chckbx_x, checkBox.Location.Y);
                // Kept checkboxes stay usable. The others are disabled below so the chosen pair
                // cannot change until the layout is reset.
                checkBox.Enabled = true;
                btn_Calc.Enabled = false;
                btn_Calc.BackColor = SystemColors.Control;
            }
            else
            {
                // Ajustar a posição
                checkBox.Location = new System.Drawing.Point(validated_chckbx_x, checkBox.Location.Y);
                // A disabled checkbox cannot be unchecked, so caso_bin stays fixed while this
                // layout is shown.
                checkBox.Enabled = false;
                btn_Calc.Enabled = true;
                btn_Calc.BackColor = Color.LightGreen;
            }
        }
    }

    /// <summary>
    /// Every checkbox handler below just calls verifica_calculo, which rebuilds caso_bin from all
    /// nine checkboxes, not only the one that changed.
    /// </summary>
    private void checkBox_distX_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();

    }

    private void checkBox_distY_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();

    }

    private void checkBox_catS_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();
    }

    /// <summary>
    /// Bit 32 is in none of the twelve accepted values, so checking this box always sends
    /// verifica_calculo to its default branch.
    /// </summary>
    private void checkBox_linhaLançada_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();
    }

    private void checkBox_angTopo_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();
    }

    private void checkBox_tensaoH_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();
    }

    /// <summary>
    /// Bit 4 appears in no accepted value either, so a checked tensaoV always disables validation.
    /// </summary>
    private void checkBox_tensaoV_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();
    }

    private void checkBox_tensaoT_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();
    }

    /// <summary>
    /// Bit 1 also matches no accepted value, so a checked raioMin always disables validation.
    /// </summary>
    private void checkBox_raioMin_CheckedChanged(object sender, EventArgs e)
    {
        verifica_calculo();
    }

    /// <summary>
    /// Packs the nine checkboxes into caso_bin, with distX as the highest bit (256) and raioMin as
    /// bit 0. It then enables or disables btn_Validate.
    /// </summary>
    private void verifica_calculo()
    {
        // Convert.ToInt32 turns each bool into 1 or 0 before shifting. For example, distX and catS
        // checked gives 256 | 64 = 320.
        caso_bin = (Convert.ToInt32(checkBox_distX.Checked) << 8) |
           (Convert.ToInt32(checkBox_distY.Checked) << 7) |
           (Convert.ToInt32(checkBox_catS.Checked) << 6) |
           (Convert.ToInt32(checkBox_linhaLançada.Checked) << 5) |
           (Convert.ToInt32(checkBox_angTopo.Checked) << 4) |
           (Convert.ToInt32(checkBox_tensaoH.Checked) << 3) |
           (Convert.ToInt32(checkBox_tensaoV.Checked) << 2) |
           (Convert.ToInt32(checkBox_tensaoT.Checked) << 1) |
            Convert.ToInt32(checkBox_raioMin.Checked);

        // The twelve accepted values are pairs of checkboxes, plus 448 for distX, distY and catS
        // together. Any other combination, including a lone checkbox, goes to default.
        switch (caso_bin)
        {
            case 384:
            case 320:
            case 272:
            case 144:
            case 192:
            case 264:
            case 136:
            case 80:
            case 72:
            case 24:
            case 18:
            case 448:
                // Green marks that the current combination can be validated.
                btn_Validate.Enabled = true;
                btn_Validate.BackColor = Color.LightGreen;
                break;
            default:
                btn_Validate.Enabled = false;
                btn_Validate.BackColor = Color.LightCoral;
                // An unaccepted combination also undoes any earlier validated layout, so stale
                // read-only boxes do not stay shifted.
                restaura_pos();
                break;
        }
    }

    /// <summary>
    /// Returns every text box to original_txtbx_x as editable and every checkbox to
    /// original_chckbx_x as enabled, disables btn_Calc, then calls BuoysUnlock(false).
    /// </summary>
    private void restaura_pos()
    {
        // Ajustar a posição conforme necessário
        foreach (TextBox textBox in todosTextBoxes)
        {
            // Manter a posição original
            textBox.Location = new System.Drawing.Point(original_txtbx_x, textBox.Location.Y);
            // Read-only boxes from a validated layout become editable again.
            textBox.ReadOnly = false;
            // Set inside the loop, but with the same value each time, so the result does not
            // depend on list order.
            btn_Calc.Enabled = false;
            btn_Calc.BackColor = SystemColors.Control;
        }

        // Ajustar a posição conforme necessário
        foreach (CheckBox checkBox in todosCheckBoxes)
        {
            // Manter a posição original
            checkBox.Location = new System.Drawing.Point(original_chckbx_x, checkBox.Location.Y);
            // Re-enables checkboxes that AtualizarPosicaoChckBoxes had disabled.
            checkBox.Enabled = true;

        }
        BuoysUnlock(false);
    }



    /// <summary>
    /// Toggles the graph window. All three graph buttons get the same color, so each of them
    /// reflects the window's current visibility.
    /// </summary>
    private void btn_ShowGraph_Click(object sender, EventArgs e)
    {
        if (Frm_Graph.Visible)
        {
            Frm_Graph.Hide();
            btn_ShowGraph.BackColor = SystemColors.Control;
            btn_ShowGraph2.BackColor = SystemColors.Control;
            btn_ShowGraph3.BackColor = SystemColors.Control;
        }
        else
        {
            btn_ShowGraph.BackColor = SystemColors.ControlDark;
            // Shown between the color changes. The three buttons end up darkened together.
            Frm_Graph.Show();
            btn_ShowGraph2.BackColor = SystemColors.ControlDark;
            btn_ShowGraph3.BackColor = SystemColors.ControlDark;
        }
    }

    /// <summary>
    /// Owner-draws a tramo list item in its tramo's color, with a black outline around the bold
    /// text.
    /// </summary>
    private void lstbx_Tramos_DrawItem(object sender, DrawItemEventArgs e)
    {

        // A negative index has no item to draw.
        if (e.Index < 0) return;

        var listBox = sender as ListBox;
        // The displayed text is the key into the repository, so the color lookup depends on
        // ToString matching a stored tramo name.
        var item = listBox.Items[e.Index].ToString();
        Color tramoColor = tramoRepository.FindTramo(item).GetColor();

        e.DrawBackground();

        using (Brush textBrush = new SolidBrush(tramoColor))
        using (Font boldFont = new Font(listBox.Font, FontStyle.Bold))
        using (Pen borderPen = new Pen(Color.Black, 2))
        {
            var g = e.Graphics;

            // Desenha o texto em negrito
            g.DrawString(item, boldFont, Brushes.Black, e.Bounds.X - 1, e.Bounds.Y - 1);
            g.DrawString(item, boldFont, Brushes.Black, e.Bounds.X + 1, e.Bounds.Y + 1);
            // Drawn last so the tramo color sits on top of the black offsets.
            g.DrawString(item, boldFont, textBrush, e.Bounds.X, e.Bounds.Y);
        }

        // Keeps the keyboard focus cue that custom drawing would otherwise hide.
        e.DrawFocusRectangle();


    }

    /// <summary>
    /// Reloads both source lists from the repositories each time a tab is selected, but only when
    /// the tab's caption is exactly "Catenária". Renaming the tab would stop this refresh.
    /// </summary>
    private void tbctrl_Tabs_Selected(object sender, TabControlEventArgs e)
    {
        // SelectedTab is read from the control rather than from the event arguments.
        if (tbctrl_Tabs.SelectedTab.Text == "Catenária")
        {
            // Clear the existing items
            lstbx_AllTramos.Items.Clear();

            // Get Tramos from Repository
            List<Tramo> tramos = tramoRepository.LoadTramos();

            // Add via for Each
            foreach (var tramo in tramos)
            {
                // Tramo objects are added as they are, so the ListBox shows their ToString text,
                // which later lookups reuse.
                lstbx_AllTramos.Items.Add(tramo);
            }

            // Clear the existing items
            lstbx_AllBuoys.Items.Clear();

            // Get Buoys from Repository
            List<Buoy> buoys = buoyRepository.LoadBuoys();

            // Add via for Each
            foreach (var buoy in buoys)
            {
                // Buoys are added the same way, as objects shown through ToString.
                lstbx_AllBuoys.Items.Add(buoy);
            }

        }
    }

    /// <summary>
    /// Appends the chosen tramo to the ordered selection. Adding the same tramo twice puts it in
    /// the list twice. The counter and total refresh even when nothing was selected.
    /// </summary>
    private void btn_AddTramo_Click(object sender, EventArgs e)
    {
        if (lstbx_AllTramos.SelectedItem != null)
        {
            // The same object reference as in the source list is added, not a copy.
            lstbx_SelectedTramos.Items.Add(lstbx_AllTramos.SelectedItem);
        }
        // Update the count displayed in lbl_TramoCounterVal
        lbl_TramoCounterVal.Text = lstbx_SelectedTramos.Items.Count.ToString();
        updateTotalLength();
    }

    /// <summary>
    /// Removes the selected entry from the ordered selection, then refreshes the counter and total
    /// length.
    /// </summary>
    private void btn_RemoveTramo_Click(object sender, EventArgs e)
    {
        if (lstbx_SelectedTramos.SelectedItem != null)
        {
            lstbx_SelectedTramos.Items.Remove(lstbx_SelectedTramos.SelectedItem);
        }
        // Update the count displayed in lbl_TramoCounterVal
        lbl_TramoCounterVal.Text = lstbx_SelectedTramos.Items.Count.ToString();
        // Recomputed from the full list rather than by subtracting, so the total always matches
        // the remaining items.
        updateTotalLength();
    }

    /// <summary>
    /// Moves the selected tramo by direction, where -1 is up and +1 is down. For example, index 2
    /// with -1 becomes index 1. Moves past either end are ignored.
    /// </summary>
    private void MoveItem(int direction)
    {
        if (lstbx_SelectedTramos.SelectedItem == null || lstbx_SelectedTramos.SelectedIndex < 0)
            return;

        // Computed before removal, when SelectedIndex still points at the item.
        int newIndex = lstbx_SelectedTramos.SelectedIndex + direction;

        // Stops the first item from moving up and the last item from moving down.
        if (newIndex < 0 || newIndex >= lstbx_SelectedTramos.Items.Count)
            return;

        object selected = lstbx_SelectedTramos.SelectedItem;

        // The item is held in selected first, because removing it clears the selection.
        lstbx_SelectedTramos.Items.RemoveAt(lstbx_SelectedTramos.SelectedIndex);
        lstbx_SelectedTramos.Items.Insert(newIndex, selected);
        // Reselects the moved item so repeated clicks keep moving the same tramo.
        lstbx_SelectedTramos.SelectedIndex = newIndex;
    }


    private void btn_MoveTramoUp_Click(object sender, EventArgs e)
    {
        MoveItem(-1);
    }

    private void btn_MoveTramoDown_Click(object sender, EventArgs e)
    {
        MoveItem(1);
    }

    /// <summary>
    /// Toggles an "(I)" suffix on the selected tramo's text, e.g. "T1" becomes "T1(I)" and "T1(I)"
    /// goes back to "T1".
    /// </summary>
    private void IndicaInversao()
    {
        if (lstbx_SelectedTramos.SelectedItem == null || lstbx_SelectedTramos.SelectedIndex < 0)
            return;

        int index = lstbx_SelectedTramos.SelectedIndex;
        // From here on the entry is handled as text. The list slot is replaced with a string, not
        // the original Tramo object.
        string selectedTramo = lstbx_SelectedTramos.SelectedItem.ToString();

        // Check if it already has (I) to avoid adding multiple times
        if (selectedTramo.EndsWith("(I)", StringComparison.Ordinal))
        {
            // Remove (I) to revert back
            selectedTramo = selectedTramo.Substring(0, selectedTramo.Length - 3);
        }
        else
        {
            // Add (I) to the text
            selectedTramo += "(I)";
        }

        // Update the selected item in the list
        lstbx_SelectedTramos.Items[index] = selectedTramo;
    }


    /// <summary>
    /// Marks or unmarks the selected tramo as inverted.
    /// </summary>
    private void btn_InverteTramo_Click(object sender, EventArgs e)
    {
        IndicaInversao();
    }

    /// <summary>
    /// Empties the whole selection and resets the counter and total length.
    /// </summary>
    private void btn_TramoRemove_Click(object sender, EventArgs e)
    {
        lstbx_SelectedTramos.Items.Clear();
        // Update the count displayed in lbl_TramoCounterVal
        lbl_TramoCounterVal.Text = lstbx_SelectedTramos.Items.Count.ToString();
        // With no items the total becomes 0, shown as "0.00" or "0,00" depending on the culture.
        updateTotalLength();
    }

    /// <summary>
    /// Sums the lengths of the selected tramos by looking each one up by its displayed text,
    /// including any "(I)" suffix.
    /// </summary>
    private void updateTotalLength()
    {
        // Starts at zero so an empty selection shows a total of 0.
        double length = 0;

        foreach (var item in lstbx_SelectedTramos.Items)
        {
            // Each item is looked up by ToString, so the lookup depends on that text matching a
            // repository name.
            Tramo tram = tramoRepository.FindTramo(item.ToString());
            length = length + tram.Length;
        }

        // F2 gives two decimals using the current culture, e.g. 12.5 + 7.25 shows as 19.75 with
        // the local decimal separator.
        lbl_TotalLengthVal.Text = length.ToString("F2");
    }

}
