/*
 * Keeps the language list and LangMng in step both ways: a pick in the list loads the matching
 * language file, and each LanguageChanged from LangMng retitles the page and re-marks the loaded
 * entry. Entries are matched to LangInfo by display name, and to the loaded language by File.
 * Initialize must be called once after construction, because both handlers use the langMng it
 * stores.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using MwManager.Manage;

namespace MwManager.GUI.Controls
{
    /// <summary>
    /// Language page: one ChoseLanguage item per language LangMng found. Picking an item loads
    /// that language; FormNew's LanguageChanged handler then saves it to the configuration.
    /// </summary>
    public class Lang : UserControl
    {
        /// <summary>
        /// Static, so resizing any Lang instance raises it, with that control as sender and null
        /// args.
        /// </summary>
        public static event EventHandler ZmianaRozmiaru;

        private LangMng langMng;
        private GroupControl gLanguage;
        private ChoseLanguage choseLanguage1;

        public Lang()
        {
            InitializeComponent();
        }

        public void Initialize(LangMng langMng)
        {
            this.langMng = langMng;
            foreach (LangInfo info in langMng.Languages)
                choseLanguage1.AddItem(info.Name, string.Empty);

            langMng.LanguageChanged += langMng_LanguageChanged;
            // Handlers are attached only after the list is filled, so adding items never reaches
            // the loading handler.
            choseLanguage1.SelectedItemChanged += choseLanguage1_SelectedItemChanged;
            ShowCurrent();
        }

        /// <summary>
        /// Retitles the page and marks the loaded language.
        /// </summary>
        private void ShowCurrent()
        {
            gLanguage.Text = LangMng.GetValue("navBarItem7");
            foreach (LangInfo info in langMng.Languages)
                if (info.File == LangMng.CurrentLanguage)
                    choseLanguage1.SelectItem(info.Name);
        }

        private void langMng_LanguageChanged(object sender, EventArgs e)
        {
            ShowCurrent();
        }

        private void choseLanguage1_SelectedItemChanged(object sender, EventArgs e)
        {
            // Selecting the loaded language (also done by ShowCurrent) loads nothing.
            foreach (LangInfo info in langMng.Languages)
            {
                // The first entry with that name wins, so if two names are the same, the file of
                // the later one cannot be loaded.
                if (info.Name == choseLanguage1.Selected)
                {
                    if (info.File != LangMng.CurrentLanguage)
                        langMng.LoadLanguage(info.File);
                    return;
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (ZmianaRozmiaru != null)
                ZmianaRozmiaru(this, null);
        }

        private void InitializeComponent()
        {
            this.gLanguage = new GroupControl();
            this.choseLanguage1 = new ChoseLanguage();
            this.gLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gLanguage
            // 
            this.gLanguage.AppearanceCaption.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.gLanguage.AppearanceCaption.Options.UseFont = true;
            this.gLanguage.Controls.Add(this.choseLanguage1);
            this.gLanguage.Dock = DockStyle.Fill;
            this.gLanguage.Name = "gLanguage";
            this.gLanguage.Text = "Język";
            // 
            // choseLanguage1
            // 
            this.choseLanguage1.Dock = DockStyle.Top;
            this.choseLanguage1.Name = "choseLanguage1";
            this.choseLanguage1.Size = new Size(460, 170);
            // 
            // Lang
            // 
            this.Controls.Add(this.gLanguage);
            this.Name = "Lang";
            this.Size = new Size(723, 596);
            this.gLanguage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
