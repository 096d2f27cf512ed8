/*
 * Checks which language the Donate form picks and what its close path does. Only the exact
 * argument "en" gives English texts; "EN" gives Italian texts and a picture, and null gives an
 * Italian caption. The theory presses the form's cancel button and polls the open forms on a timer
 * to catch the message box it raises. It records that box's caption and text, closes it, and then
 * expects the form to be disposed.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Donate.Tests {
    public class DonateTests {
        [Fact]
        public void AnyArgumentButEnSpeaksItalianAndShowsThePicture() {
            // The argument is compared case-sensitively, so "EN" still yields the Italian texts.
            using (Donate form = new Donate("EN")) {
                Assert.Equal("Installazione completata con successo.", form.Text);
                Assert.Equal("L'installazione è stata completata regolarmente.", form.Controls["LblMsg1"].Text);
                Assert.Equal("Sarà aperta la pagina web dedicata a questo progetto.", form.Controls["LblMsg2"].Text);
                Assert.Equal("Se possibile accertarsi di essere connessi alla rete.", form.Controls["LblMsg3"].Text);
                Assert.StartsWith("Nota: Preso atto", form.Controls["LblMsg4"].Text);
                Assert.Equal("Vai alla pagina internet dedicata al sostentamento di questo progetto. - Grazie Mario", form.Controls["BtnChiudi"].Text);
                // This only checks that some image was loaded, not which one.
                Assert.NotNull(((PictureBox)form.Controls["pictureBox1"]).Image);
            }
        }

        [Fact]
        public void EnSpeaksEnglish() {
            using (Donate form = new Donate("en")) {
                Assert.Equal("Installation completed successfully.", form.Text);
                Assert.Equal("The installation was completed successfully.", form.Controls["LblMsg1"].Text);
                Assert.Equal("Will be open to the author's web page dedicated to this project.", form.Controls["LblMsg2"].Text);
                Assert.Equal("If possible make sure you are connected to the network.", form.Controls["LblMsg3"].Text);
                Assert.StartsWith("Note: Noting the immense work", form.Controls["LblMsg4"].Text);
                Assert.Equal("Go to the internet page dedicated to the support of this project. - Thanks Mario", form.Controls["BtnChiudi"].Text);
            }
        }

        // Under Mono, Process.Start cannot hand the address to a browser, so the click ends in the
        // error box; a timer started before the click reads that box and closes it.
        [Theory]
        [InlineData("en", "Notice to the operator", "http://www.progetto.example/rs/donate_cat_en/index.htm")]
        [InlineData(null, "Avviso per l'operatore", "http://www.progetto.example/rs/donate_cat_it/index.htm")]
        public void EscOrTheButtonShowsTheAddressAndCloses(string argomento, string caption, string url) {
            Donate form = new Donate(argomento);
            form.Show();
            string boxCaption = null, boxText = null;
            // The timer must start before PerformClick, because that call blocks until the box
            // closes; its ticks still arrive while the box pumps messages.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate {
                foreach (Form open in Application.OpenForms) {
                    // The match is by type name, and the message is read by reflection from the
                    // non-public field msgbox_text, while Text holds the caption.
                    if (open.GetType().Name == "MessageBoxForm") {
                        // Stopping first keeps later ticks from reaching a box that is already
                        // closed.
                        timer.Stop();
                        boxCaption = open.Text;
                        boxText = (string)open.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(open);
                        open.Close();
                        return;
                    }
                }
            };
            timer.Start();
            // This returns only after the timer closes the box, so the asserts below see the
            // captured values.
            form.CancelButton.PerformClick();
            Assert.Equal(caption, boxCaption);
            // EndsWith lets the box show other wording before the address.
            Assert.EndsWith(url, boxText);
            // The close path disposes the form itself, so this test needs no using block.
            Assert.True(form.IsDisposed);
        }
    }
}
