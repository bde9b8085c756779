/*
 * Shows a game's score board as HTML in a browser control that fills the form. On load the form
 * shows a start page from the "html" folder beside the program's assembly. When UpdateScores is
 * called, it fills the ScoreBoard.html DotLiquid template with the GameHost's teams and players
 * and writes the result into the browser. GameHost must be set before scores can show, and
 * MainForm must be set before the form can be placed on a display. Closing the form hides it so it
 * can be reused.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DotLiquid;
using LazerSwarm.Drops;
using LazerSwarm.Filters;
using LazerSwarm.Properties;
using LazerTagHostLibrary;

namespace LazerSwarm.Forms
{
    public partial class ScoreBoard : Form
    {
        /// <summary>
        /// Used to place the board on a display other than this form's owner; when null,
        /// UseDisplayUpdated does nothing.
        /// </summary>
        public Main MainForm { get; set; }

        /// <summary>
        /// Data source for RenderScores; while null, UpdateScores returns without showing anything.
        /// </summary>
        public GameHost GameHost { get; set; }

        public ScoreBoard()
        {
            InitializeComponent();
        }

        public ScoreBoard(Main mainForm)
            :this()
        {
            MainForm = mainForm;
        }

        #region Main Form/Event Handling

        /// <summary>
        /// Puts the board full-screen and borderless on the chosen display, or makes it a normal
        /// sizable window owned by MainForm.
        /// </summary>
        public void UseDisplayUpdated()
        {
            if (MainForm == null)
            {
                return;
            }

            var screens = Screen.AllScreens;      
            var mainFormScreen = Screen.FromControl(MainForm);
            Screen secondScreen = null;

            // The setting counts displays from 1, so a setting of 2 gives index 1; 0 or any value
            // beyond the display count leaves secondScreen null.
            int screenNumber = Settings.Default.ScoreBoardDisplayNumber - 1;

            if (screenNumber >= 0 && screenNumber < Screen.AllScreens.Length)
            {
                secondScreen = screens[screenNumber];
            }

            // Full-screen mode needs the setting on, more than one display, and a chosen display
            // that is not the one showing MainForm.
            if (Settings.Default.ScoreBoardUseDisplay && (System.Windows.Forms.Screen.AllScreens.Length > 1) && (secondScreen != null) && !secondScreen.Equals(mainFormScreen))
            {
                this.Bounds = secondScreen.Bounds;
                this.Owner = null;
                this.TopMost = true;
                this.ShowInTaskbar = false;
                this.FormBorderStyle = FormBorderStyle.None;
                // Going back to Normal first makes the next Maximized take effect on the new
                // bounds, even if the form was already maximized.
                this.WindowState = FormWindowState.Normal;
                this.WindowState = FormWindowState.Maximized;
                // Gives focus back to the main window, which the top-most board would otherwise
                // take.
                MainForm.Focus();
            }
            else
            {
                this.TopMost = false;
                this.ShowInTaskbar = true;
                this.FormBorderStyle = FormBorderStyle.Sizable;
                this.Owner = MainForm;
            }
        }

        #endregion

        #region Owner/Visibility

        /// <summary>
        /// Show start page.
        /// </summary>
        public void ShowStartPage()
        {
            try
            {
                webBrowser.Url = GetUri("StartPage.html");
            }
            catch (Exception e)
            {
                MessageBox.Show(this, String.Format("Unable to show start page.\n\n{0}", e));
                Close();
            }

        }

        /// <summary>
        /// Update the scores.
        /// </summary>
        public void UpdateScores()
        {
            if (GameHost == null)
            {
                return;
            }

            if (!Visible)
            {
                Show();
            }

            try
            {
                // Rendering happens before anything is written, so a failed template leaves the
                // page as it was.
                var scores = RenderScores();

                // With no document loaded yet, the first render is set as DocumentText; later
                // renders replace the current document in place, because with AllowNavigation off
                // the control does not navigate again after its first page.
                if (webBrowser.Document == null)
                {
                    webBrowser.DocumentText = scores;
                }
                else
                {
                    webBrowser.Document.OpenNew(true);
                    webBrowser.Document.Write(scores);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, String.Format("Unable to show score board.\n\n{0}", e));
                Close();
            }
        }

        /// <summary>
        /// Renders ScoreBoard.html with the game host's teams and players.
        /// </summary>
        internal string RenderScores()
        {
            // Reads and parses the template from disk on every render, so edits to ScoreBoard.html
            // show on the next update.
            var template = Template.Parse(File.ReadAllText(Path.Combine(GetHtmlPath(), "ScoreBoard.html")));

            Template.RegisterFilter(typeof(OrdinalFilter));
            Template.RegisterFilter(typeof(YesNoFilter));
            // Only a Team's Number and Rank can be read from the template.
            Template.RegisterSafeType(typeof(Team), new[] { "Number", "Rank" });

            var parameters = Hash.FromAnonymousObject(new
                                                        {
                                                            assetsDir = GetHtmlPath(),
                                                            isTeamGame = GameHost.GameDefinition.IsTeamGame,
                                                            teams = GameHost.Teams,
                                                            players = GameHost.Players.Select(player => new PlayerDrop(GameHost.Players, player)).ToArray()
                                                        });

            return template.Render(parameters);
        }

        /// <summary>
        /// Show print dialog.
        /// </summary>
        public void ShowPrintDialog()
        {
            webBrowser.ShowPrintPreviewDialog();
        }
        
        #endregion

        #region Event Handling

        private void ScoreBoardForm_Load(object sender, EventArgs e)
        {
            ShowStartPage();
        }

        private void ScoreBoardForm_Shown(object sender, EventArgs e)
        {
            UseDisplayUpdated();
        }

        /// <summary>
        /// For an assembly at C:\Game\LazerSwarm.exe this gives C:\Game\html.
        /// </summary>
        private static string GetHtmlPath()
        {
            // The folder of the program, found from its assembly so that a test host finds it too.
            var appDir = Path.GetDirectoryName(typeof(ScoreBoard).Assembly.Location);

            if (appDir == null)
            {
                throw new Exception("Could not determine the name of the directory in which this executable is located.");
            }

            return Path.Combine(appDir, @"html");
        }

        private static Uri GetUri(string htmlFile)
        {
            return new Uri(Path.Combine(GetHtmlPath(), htmlFile));
        }

        /// <summary>
        /// Runs once, after the first page has loaded, and then unsubscribes itself.
        /// </summary>
        private void webBrowser_Navigated(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Now we don't allow web browser drops.
            webBrowser.AllowWebBrowserDrop = false;

            // This event is no longer necessary.
            webBrowser.Navigated -= webBrowser_Navigated;
        }

        private void ScoreBoardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user or by Close() only hides the form and cancels, so the same instance
            // can be shown again; the Close() calls in the catch blocks just hide the window. Other
            // closes, such as the application exiting, go ahead.
            if (e.CloseReason != CloseReason.UserClosing) return;
            Hide();
            e.Cancel = true;
        }

        #endregion

    }
}
