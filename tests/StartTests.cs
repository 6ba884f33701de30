/*
 * Starts the main window the way the program does: with a licence it lists both libraries and
 * shows the graph window alongside, and without one it raises a login dialog, where cancelling
 * closes the program without writing a licence.
 */
using SyvaTro;

namespace SyvaTro.Tests
{
    public class StartTests : AppTest
    {
        [Fact]
        public void LicensedStartListsTheLibrariesAndOpensTheGraph()
        {
            Licenciar();
            GravarTramos("""[{"Id":1,"Name":"Amarra","LinearDensi":100,"Length":50,"Diameter":76,"ConnWeightA":10,"ConnWeightB":20,"HexColor":"#FF0000"}]""");
            GravarBoias("""[{"Id":1,"Name":"Boia 1","Buoyancy":500,"Length":2,"InternalDiameter":300,"ExternalDiameter":900,"HexColor":"#00FF00"}]""");

            var main = AbrirPrincipal();

            Assert.True(main.Visible);
            var tramo = Get<ListView>(main, "lstvw_TramoColl").Items.Cast<ListViewItem>().Single();
            Assert.Equal("Amarra", tramo.SubItems[2].Text);
            Assert.Equal(Color.Red.ToArgb(), tramo.SubItems[8].BackColor.ToArgb());
            Assert.Equal("Boia 1", Get<ListView>(main, "lstvw_BuoyColl").Items[0].SubItems[2].Text);
            Assert.True(Get<frm_Graph>(main, "Frm_Graph").Visible);
        }

        [Fact]
        public void LoginDialogRefusesAndTheProgramCloses()
        {
            frm_Main main = null;
            // The window is built and shown inside Responder because the login dialog opens during
            // that start.
            var ditos = Dialogos.Responder(() =>
            {
                main = new frm_Main();
                // The graph form is tracked so it is disposed even though this window does not
                // come from AbrirPrincipal.
                Track(Get<frm_Graph>(main, "Frm_Graph"));
                main.Show();
                Application.DoEvents();
            },
            login => Click(login, "btn_Entrar"),
            aviso => aviso.Close(),
            login =>
            {
                Get<TextBox>(login, "txtbx_User").Text = "usuario";
                Get<TextBox>(login, "txtbx_Password").Text = "senha";
                Click(login, "btn_Entrar");
            },
            recusa => recusa.Close(),
            login => Click(login, "btn_Cancelar"));

            // ditos[0] and ditos[2] are the login dialog itself; ditos[1] is the empty-fields
            // warning and ditos[3] the refusal of the given credentials.
            Assert.Contains("Preencha", ditos[1]);
            Assert.Contains("recusada", ditos[3]);
            Assert.Null(LicenseManager.ReadLicense(Config.ConfigPath));
            Assert.True(main.IsDisposed || !main.Visible);
        }
    }
}
