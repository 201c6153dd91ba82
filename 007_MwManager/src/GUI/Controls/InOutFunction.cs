/*
 * Builds one row of a device's input/output settings: a captioned group showing the channel
 * number, an icon for its kind and a drop-down of selectable functions. The constructor stores the
 * channel kind and number, fills the drop-down only for MW01 devices, and then sets the caption
 * and icon. LanguageChanged rebuilds the caption from the stored kind and number. The size handler
 * re-centres the drop-down and icon vertically.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MwManager;
using MwManager.Manage;
using MwManager.Device;
using MwManager.Properties;

namespace MwManager.GUI.Controls
{
    public partial class InOutFunction : UserControl
    {
        private byte nr;
        private InOutType type;
        /// <summary>
        /// Created only by CreateMw01F, so it stays null for non-MW01 devices.
        /// </summary>
        private Dictionary<int, string> Funclist;
        
        public InOutFunction()
        {
            InitializeComponent();
        }

        public InOutFunction(InOutType type, byte nr,DeviceType devtype)
        {
            InitializeComponent();

            this.type = type;
            this.nr = nr;

            // For other device types the drop-down is left with no data source.
            if (devtype == DeviceType.MW01)
            {
                CreateMw01F();
            }

            if (type == InOutType.INPUT)
            {
                picImg.Image = Resources.paramWejscie;
                gCaption.Text = LangMng.GetValue("Input") + " " + nr.ToString();
            }
            else if (type == InOutType.OUTPUT)
            {
                picImg.Image = Resources.paramWyjscie;
                gCaption.Text = LangMng.GetValue("Output") + " " + nr.ToString();
            }
            else if (type == InOutType.QUICK_OUTPUT)
            {
                // Quick outputs get a caption but no icon is assigned here.
                gCaption.Text = LangMng.GetValue("Output") + " " + nr.ToString();
            }
            else
            {
                picImg.Image = null;
                gCaption.Text = string.Empty;
            }
        }


        /// <summary>
        /// Lanugage changed
        /// </summary>
        public void LanguageChanged()
        {
            // Unknown kinds keep their current caption.
            if (type == InOutType.INPUT)
            {
                gCaption.Text = LangMng.GetValue("Input") + " " + nr.ToString();
            }
            else if (type == InOutType.OUTPUT)
            {
                gCaption.Text = LangMng.GetValue("Output") + " " + nr.ToString();
            }
            else if (type == InOutType.QUICK_OUTPUT)
            {
                gCaption.Text = LangMng.GetValue("Output") + " " + nr.ToString();
            } 
        }



        /// <summary>
        /// Tworzy obiekt funkcji MW01F
        /// </summary>
        private void CreateMw01F()
        {
            Funclist = new Dictionary<int, string>();

            Funclist.Add(0, "Brak");
            Funclist.Add(1, "Zerowanie");
            Funclist.Add(2, "Tarowanie");

             
            // The drop-down receives only the translated texts, in enumeration order; the integer
            // keys are not bound to it.
            string[] arr = new string[Funclist.Count];
            int i = 0;
            foreach (string txt in Funclist.Values)
            {
                arr[i] = LangMng.GetValue(txt);
                i++;
            }

            cmbFunction.Properties.DataSource = arr;
            cmbFunction.Properties.ForceInitialize();
            
        }

        private void InOutFunction_SizeChanged(object sender, EventArgs e)
        {
            // With the designer sizes (group height 74, drop-down 24) this gives (74 - 24 + 20) /
            // 2 = 35, and the icon gets (74 - 24) / 2 = 25.
            cmbFunction.Top = (gCaption.Height - cmbFunction.Height + 20) / 2;
            picImg.Top = (this.Height - cmbFunction.Height)/2 ;
        }


    }
}
