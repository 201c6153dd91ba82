/*
 * A user control that shows one ADC converter's divisions and mass, with two calibration fields,
 * and works out its cell in a two-column grid. The host sets NrPrzetw to choose which converter's
 * values MassChanged copies from each measurement. Validated events from the correction-factor and
 * start-mass boxes are passed on through FieldValidated.
 */
using System;
using System.Windows.Forms;

namespace MwManager.GUI
{
    public partial class KlocekADC : UserControl
    {
        private int platformId;
        private int nrPrzetw;
        private int nrKolejny;
        private bool pojedynczy;

        public int PlatformId { get { return platformId; } set { platformId = value; } }
        /// <summary>
        /// The label is one-based, so NrPrzetw 0 shows "ADC 1".
        /// </summary>
        public int NrPrzetw { get { return nrPrzetw; } set { nrPrzetw = value; lblAdcNr.Text = "ADC " + ( value + 1 ); } }
        public int NrKolejny { get { return nrKolejny; } set { nrKolejny = value; } }
        public bool Pojedynczy { get { return pojedynczy; } set { pojedynczy = value; } }

        /// <summary>
        /// Two controls share a row, so NrKolejny 5 gives row 2.
        /// </summary>
        public int PositionV { get { return nrKolejny/2; } }
        /// <summary>
        /// NrKolejny 5 gives column 1. When Pojedynczy is set and platformId is 3 or more, the
        /// column is always 1.
        /// </summary>
        public int PositionH { get { return pojedynczy && platformId >= 3  ? 1 : nrKolejny % 2; } }

        public MwManager.Parameters.PUE5v2DeviceParameters parameters;

        public EventHandler FieldValidated;

        public KlocekADC()
        {
            InitializeComponent();
        }

        public void ChangeLanguage()
        {
            lbMasaStartowa.Text = Manage.LangMng.GetValue( "MasaStartowa" );
            lbWspolczynnikKorekcji.Text = Manage.LangMng.GetValue( "lWspolczynnikKorekcji" );
            lbDzialki.Text = Manage.LangMng.GetValue( "lbDzialki" );
            lbMass.Text = Manage.LangMng.GetValue( "lblMass" );
        }

        public void MassChanged(Weight.Measurement mass)
        {
            // Only converter indexes 0 to 3 are mapped. Any other value leaves both boxes
            // unchanged.
            if (nrPrzetw == 0)
            {
                txtDzialki.Text = mass.DzialkiADC1;
                txtMasa.Text = mass.MassADC1;
            }
            else if (nrPrzetw == 1)
            {
                txtDzialki.Text = mass.DzialkiADC2;
                txtMasa.Text = mass.MassADC2;
            }
            else if (nrPrzetw == 2)
            {
                txtDzialki.Text = mass.DzialkiADC3;
                txtMasa.Text = mass.MassADC3;
            }
            else if (nrPrzetw == 3)
            {
                txtDzialki.Text = mass.DzialkiADC4;
                txtMasa.Text = mass.MassADC4;
            }
        }

        public void txt_Validated(object sender, EventArgs e)
        {
            // Nothing happens if no handler is attached. The sender passed on is the edited text
            // box.
            if (FieldValidated != null)
                FieldValidated(sender, e);
        }
    }
}
