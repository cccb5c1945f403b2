/*
 * Runs the startup window: on load it sets the language flag images and window title, logs in to
 * the licence protection through a fallback chain of connection modes, then shows the result in
 * the key-type images and the licence and expiration labels. Shared state is Program.Protection,
 * which InitProtection replaces on each call, and Program.ProgramOptions, whose LastProtectionMode
 * picks the first mode tried and is updated after each successful login. Clicking a key type logs
 * out and retries only the modes tied to it. A language switch reruns InitForm and so reconnects.
 * OK hides this window and shows MainForm modally.
 */
using System;
using KRea.CommonLibrary.GUI;
using KRea.CommonLibrary.SingletonClasses;
using System.Reflection;
using System.Diagnostics;
using Hasp4Krea;
using KRea.Properties;

namespace KRea.MainLibrary.GUI
{
    //====================================================================
    /// <summary>
    /// Represente la fenetre de démarrage du logiciel.
    /// </summary>
    public partial class SplashScreenKReaForm : CommonLibrary.GUI.BaseForm
    {
        //------------------------------------------------------
        // Constructeur
        //------------------------------------------------------

        //------------------------------------------------------
        /// <summary>
        /// Initialise une nouvelle instance de la classe SplashScreenKReaForm.
        /// </summary>
        public SplashScreenKReaForm()
        {
            // Only the controls are built here; the flag images, title and licence connection wait
            // for OnLoad, which calls InitForm.
            InitializeComponent();
        }

        //------------------------------------------------------
        // Methodes
        //------------------------------------------------------

        //------------------------------------------------------
        /// <summary>
        /// Initialise le formulaire.
        /// </summary>
        private void InitForm()
        {
            // --------------------------------------------
            // Langue
            // --------------------------------------------
            pbxFrancais.Image = (Program.ProgramOptions.ActiveLanguage == EnumProgramLanguage.French) ? Properties.Resources.SplashScreen_DrapeauFRActif : Properties.Resources.SplashScreen_DrapeauFR;
            // Each flag gets its active image only when it matches ActiveLanguage; if the language
            // is neither value, both flags stay inactive.
            pbxEnglish.Image  = (Program.ProgramOptions.ActiveLanguage == EnumProgramLanguage.English) ? Properties.Resources.SplashScreen_DrapeauUKActif : Properties.Resources.SplashScreen_DrapeauUK;

            // --------------------------------------------
            // Fenetre
            // --------------------------------------------

            string windowsTitle = String.Format("{0} {1}{2}", TSLocalizer.Instance["SplashScreenKReaForm.Control.SplashScreenKReaForm", LocalizedGroup.Controls],
                                                               TSLocalizer.Instance["SplashScreenKReaForm.Control.lblVersionLogiciel", LocalizedGroup.Controls],
                                                      		   Assembly.GetExecutingAssembly().GetName().Version.ToString());
			this.Text = windowsTitle;

            // InitForm also runs after every language switch, so each switch builds a new
            // Program.Protection and repeats the whole connection sequence.
            InitProtection();
            // The address comes from the same call that lnkContacterSupport_OpenLink uses, so the
            // text shown and the mailto target match.
            lnkContacterSupport.Text = String.Format("{0} {1}", TSLocalizer.Instance["SplashScreenKReaForm.Control.lnkContacterSupport", LocalizedGroup.Controls],
                                                                Configuration.GetSolnerexContactMailFromActiveLanguage());

        }
        
        //------------------------------------------------------
        /// <summary>
        /// Affiche les infos de licence
        /// </summary>
        private void AfficheInfoLicence()
        {
            // All three key images are reset to inactive first; otherwise a highlight from an
            // earlier attempt or click would stay lit next to the new one.
            InitImagesCle();

            //Affiche les infos de licence
            if (Program.Protection.isLoggedIn)
            {
                // On success the label shows the localized prefix followed by the customer name.
                lblLicence.Text = String.Format("{0} {1}", TSLocalizer.Instance["SplashScreenKReaForm.Control.lblLicence", LocalizedGroup.Controls], Program.Protection.customerName.ToString());
                // Tooltip lists session details as fixed, unlocalized label/value pairs joined by
                // " ; ".
                lblLicence.ToolTip = String.Format("{0}: {1} ; {2}: {3} ; {4}: {5} ; {6}: {7} ; {8}: {9}", "keyID ", Program.Protection.sessionInfos.HaspID,
                                                                                              "KeyType ", Program.Protection.sessionInfos.KeyType.ToString(),
                                                                                              "NetHaspType ", Program.Protection.sessionInfos.NetHaspType,
                                                                                              "Local ", Program.Protection.sessionInfos.Local.ToString(),
                                                                                              "IPHost ", Program.Protection.sessionInfos.IPHost);

                // The mode that connected is written back to LastProtectionMode so the next
                // InitProtection call tries it first.
                switch (Program.Protection.modeDeConnexion)
                {
                    case ModeConnexion.monoposte:
                        pbxMonoposte.Image = Properties.Resources.SplashScreen_CleMonoActif;
                        Program.ProgramOptions.LastProtectionMode = ModeConnexion.monoposte;

                        break;
                    case ModeConnexion.reseau:
                        pbxReseau.Image = Properties.Resources.SplashScreen_CleReseauActif;
                        Program.ProgramOptions.LastProtectionMode = ModeConnexion.reseau;
                        break;
                    case ModeConnexion.evaluation:
                            // An evaluation key has no visible image of its own (evaluationPanel
                            // is hidden), so a local session lights the single-post image and any
                            // other lights the network one.
                            if (Program.Protection.sessionInfos.Local)
                                pbxMonoposte.Image = Properties.Resources.SplashScreen_CleMonoActif;
                            else
                                pbxReseau.Image = Properties.Resources.SplashScreen_CleReseauActif;
                            Program.ProgramOptions.LastProtectionMode = ModeConnexion.evaluation;
                        break;
                }
            }
            else
            {
                // No login: demonstration image lit, localized demonstration text shown, tooltip
                // cleared.
                pbxDemonstration.Image = Properties.Resources.SplashScreen_CleDemoActif;
                lblLicence.Text = TSLocalizer.Instance["SplashScreenKReaForm.Control.lblDemonstration", LocalizedGroup.Controls];
                lblLicence.ToolTip = "";
            }
            //Affiche les infos d'expiration
            if (Program.Protection.expirationDate != "")
            {
                // This check runs whether or not a login succeeded, so any date Program.Protection
                // still holds is displayed, as "(prefix date)".
                lblExpiration.Text = String.Format("({0} {1})", TSLocalizer.Instance["SplashScreenKReaForm.Control.lblExpiration", LocalizedGroup.Controls], Program.Protection.expirationDate);
                lblExpiration.Visible = true;
            }
            else
            {
                lblExpiration.Visible = false;
            }
        }

        //------------------------------------------------------
        /// <summary>
        /// Tente une connexion en se connectant au serveur de licence SafeNet.
        /// </summary>
        private void InitProtection()
        {
            // A new protection object per call, so no connection state from an earlier call is
            // reused.
            Program.Protection = new Hasp4KReaConnect();

            // When the last mode was evaluation, the first attempt is limited to the local scope;
            // every other mode tries all scopes.
            ScopeConnexion tentativeModeEvaluation = (Program.ProgramOptions.LastProtectionMode == ModeConnexion.evaluation) ? ScopeConnexion.local : ScopeConnexion.tous;

            //si la connexion avec le dernier mode échoue
            if (!tenteConnexion(Program.ProgramOptions.LastProtectionMode, tentativeModeEvaluation))
                switch (Program.ProgramOptions.LastProtectionMode)
                {
                    // Each later attempt runs only if the previous one returned false. For a
                    // single-post user: evaluation local, then evaluation network, then network
                    // with all scopes.
                    case ModeConnexion.monoposte:
                    if (!tenteConnexion(ModeConnexion.evaluation, ScopeConnexion.local))
                        if (!tenteConnexion(ModeConnexion.evaluation, ScopeConnexion.reseau))
                            tenteConnexion(ModeConnexion.reseau, ScopeConnexion.tous);
                    break; 

                    // Network user: evaluation local, evaluation network, then single-post with
                    // all scopes.
                    case ModeConnexion.reseau:
			            if (!tenteConnexion(ModeConnexion.evaluation, ScopeConnexion.local))
                            if (!tenteConnexion(ModeConnexion.evaluation, ScopeConnexion.reseau))
                                tenteConnexion(ModeConnexion.monoposte, ScopeConnexion.tous);
                    break; 
			            
                    // Evaluation local was already tried first, so this chain starts at evaluation
                    // network, then single-post, then network. A LastProtectionMode outside these
                    // three cases gets no fallback at all.
                    case ModeConnexion.evaluation: 
			            if (!tenteConnexion(ModeConnexion.evaluation, ScopeConnexion.reseau))
                            if (!tenteConnexion(ModeConnexion.monoposte, ScopeConnexion.tous))
                                tenteConnexion(ModeConnexion.reseau, ScopeConnexion.tous);
                    break; 
                }
            // Runs even when every attempt failed; AfficheInfoLicence then shows demonstration
            // mode.
            AfficheInfoLicence();
        }

        //------------------------------------------------------
        /// <summary>
        /// Tente une connexion en se connectant au serveur de licence SafeNet.
        /// </summary>
        private bool tenteConnexion(ModeConnexion modeConnexion, ScopeConnexion scopeConnexion)
        {
            // Only the mode is logged; the scope is not.
            Logger.Instance.Log(Logger.Level.INFO, "Tentative de connexion : " + modeConnexion.ToString());
            // The LogIN result is returned unchanged; the logging below only reads fields
            // Program.Protection filled during this attempt.
            bool connexionReussie = Program.Protection.LogIN(modeConnexion, scopeConnexion);
            if (connexionReussie)
            {
                Logger.Instance.Log(Logger.Level.INFO, "    Connexion réussie.");
                if (Program.Protection.isDoubleRideau)
                {
                    Logger.Instance.Log(Logger.Level.INFO, "    Module double-rideaux : oui");
                }
                else
                {
                    Logger.Instance.Log(Logger.Level.INFO, "    Module double-rideaux : non");
                }
                // An empty expirationDate means no expiration and is logged as "aucune".
                if (Program.Protection.expirationDate == "")
                {
                    Logger.Instance.Log(Logger.Level.INFO, "    Date d'expiration : aucune");
                }
                else
                {
                    Logger.Instance.Log(Logger.Level.INFO, "    Date d'expiration : " + Program.Protection.expirationDate);
                }
                Logger.Instance.Log(Logger.Level.INFO, "    Nom du client : " + Program.Protection.customerName.ToString());
            }
            else
            {
                Logger.Instance.Log(Logger.Level.INFO, "    Connexion échouée.");
                Logger.Instance.Log(Logger.Level.INFO, "    Erreur : " + Program.Protection.status);
                // On failure, the date and customer name are logged only when status is
                // "FeatureExpired"; other errors log just the status.
                if (Program.Protection.status == "FeatureExpired")
                {
                    if (Program.Protection.expirationDate == "")
                    {
                        Logger.Instance.Log(Logger.Level.INFO, "    Date d'expiration : aucune");
                    }
                    else
                    {
                        Logger.Instance.Log(Logger.Level.INFO, "    Date d'expiration : " + Program.Protection.expirationDate);
                    }
                    Logger.Instance.Log(Logger.Level.INFO, "    Nom du client : " + Program.Protection.customerName.ToString());
                }
            }
            return connexionReussie;
        }


        //------------------------------------------------------
        /// <summary>
        /// Bascule sur la langue choisie.
        /// </summary>
        private void SwitchCurrentLanguage(EnumProgramLanguage selectedLanguage)
        {
            // Order matters: the program language changes first, Localize then reapplies texts to
            // this form and its tooltip, and InitForm last restores flag images, the title and the
            // licence texts that Localize overwrote.
            Program.SwitchCurrentLanguage(selectedLanguage);
            TSLocalizer.Instance.Localize(this, kReaToolTip);
            InitForm();
        }

        //------------------------------------------------------
        /// <summary>
        /// Raises the Load event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad runs first, then the connection attempts, so the window shows the
            // licence result when it appears.
            base.OnLoad(e);
            InitForm();
        }

        private void pbxLogoSociete_Click(object sender, EventArgs e)
        {
            // Opens the fixed address with the system's default handler.
            Process.Start(@"http://www.solnerex.example");
        }

        private void lnkContacterSupport_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Builds a mailto URI from the contact address for the active language.
            Process.Start(String.Format("mailto:{0}", Configuration.GetSolnerexContactMailFromActiveLanguage()));
        }

        private void btnLancerLogiciel_Click(object sender, EventArgs e)
        {
            try 
            {
                // The splash is hidden before the modal main window; nothing in this class shows
                // it again.
                Hide();
                // MainForm is stored in Program.MainForm and disposed by the using block once
                // ShowDialog returns.
                using (MainForm mainForm = Program.MainForm = new MainForm())
                    mainForm.ShowDialog();
            }
            catch(Exception ex)
            {
                // Any exception from creating or showing MainForm goes to ExceptionManager at
                // ERROR level instead of leaving the handler.
                ExceptionManager.ManageException(ex, Logger.Level.ERROR);
            }
        }

        private void pbxFrancais_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(EnumProgramLanguage.French);
        }

        private void pbxEnglish_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(EnumProgramLanguage.English);
        }

        private void lblFrancais_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(EnumProgramLanguage.French);
        }

        private void lblEnglish_Click(object sender, EventArgs e)
        {
            SwitchCurrentLanguage(EnumProgramLanguage.English);
        }

        private void btnQuitter_Click(object sender, EventArgs e)
        {
            // Closing the splash without opening MainForm.
            Close();
        }

        private void pbxMonoposte_Click(object sender, EventArgs e)
        {
            ClicImageMonoposte();
        }

        private void lblMonoposte_Click(object sender, EventArgs e)
        {
            ClicImageMonoposte();
        }

        private void ClicImageMonoposte()
        {
            // Lights the single-post image right away as feedback; AfficheInfoLicence later resets
            // it to the real outcome.
            InitImagesCle();
            pbxMonoposte.Image = Properties.Resources.SplashScreen_CleMonoActif;
            lblLicence.Text = TSLocalizer.Instance["SplashScreenKReaForm.SearchLicense", LocalizedGroup.Controls];
            // DoEvents lets the "searching" text and image repaint before the blocking login
            // attempts.
            System.Windows.Forms.Application.DoEvents();
            if (Program.Protection.isLoggedIn)
            {
                // The current session is dropped first, so a failed retry leaves the program
                // unlicensed rather than on the old key.
                Program.Protection.LogOUT();
            }

            // Unlike InitProtection, this tries only evaluation local and then single-post; it
            // never falls back to a network key.
            if (!tenteConnexion(ModeConnexion.evaluation, ScopeConnexion.local))
                tenteConnexion(ModeConnexion.monoposte, ScopeConnexion.tous);
            // Resets images and shows what actually connected, or demonstration if both attempts
            // failed.
            AfficheInfoLicence();

        }

        private void pbxReseau_Click(object sender, EventArgs e)
        {
            ClicImageReseau();
        }

        private void lblReseau_Click(object sender, EventArgs e)
        {
            ClicImageReseau();
        }

        private void ClicImageReseau()
        {
            InitImagesCle();
            // Same pattern as ClicImageMonoposte, for the network key.
            pbxReseau.Image = Properties.Resources.SplashScreen_CleReseauActif;
            lblLicence.Text = TSLocalizer.Instance["SplashScreenKReaForm.SearchLicense", LocalizedGroup.Controls];
            System.Windows.Forms.Application.DoEvents();
            if (Program.Protection.isLoggedIn)
            {
                Program.Protection.LogOUT();
            }


            // Tries evaluation network, then network with all scopes; no fallback to a local key.
            if (!tenteConnexion(ModeConnexion.evaluation, ScopeConnexion.reseau))
                tenteConnexion(ModeConnexion.reseau, ScopeConnexion.tous);
            AfficheInfoLicence();
        }

        private void pbxDemonstration_Click(object sender, EventArgs e)
        {
            ClicImageDemonstration();
        }

        private void lblDemonstration_Click(object sender, EventArgs e)
        {
            ClicImageDemonstration();
        }

        private void ClicImageDemonstration()
        {
            InitImagesCle();
            pbxDemonstration.Image = Properties.Resources.SplashScreen_CleDemoActif;
            // No connection is attempted, so after logging out AfficheInfoLicence takes its
            // not-logged-in branch.
            if (Program.Protection.isLoggedIn)
            {
                Program.Protection.LogOUT();
            }
            // AfficheInfoLicence shows the label again if Program.Protection still reports a
            // non-empty expiration date after LogOUT.
            lblExpiration.Visible = false;
            AfficheInfoLicence();
        }

        /// <summary>
        /// Sets all three key images to inactive; callers then light the one they want.
        /// </summary>
        private void InitImagesCle()
        {
            pbxDemonstration.Image = Properties.Resources.SplashScreen_CleDemo;
            pbxMonoposte.Image = Properties.Resources.SplashScreen_CleMono;
            pbxReseau.Image = Properties.Resources.SplashScreen_CleReseau;
        }
    }
    //====================================================================
}
