/*
 * Loads capacitor measurement data behind a borderless splash form with a progress bar and a
 * status label. Recup_ListeFichiers treats each subfolder of Initial_Path\Data as a series and
 * lists its files. It parses capacitance and voltages from each file name, reads each file into
 * per-frequency rows and derives an SRF, then reads data.ini and base.ini. Results go into static
 * fields of modPublicVar, with Loading_ok marking success, and Fct_LoadComplete closes the form on
 * both outcomes. Recup_Fichier reads one file through five separate readers: header count, row
 * count, R value, frequency unit, then the rows.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace SOLMEREN
{
    [DesignerGenerated()]
    public class FormLoad_Data : Form
    {
        public FormLoad_Data()
        {
            // Load is attached before InitializeComponent, and Form1_Load runs only when the form
            // is shown, so its colours replace the Control back colour set in the designer code.
            Load += new EventHandler(Form1_Load);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the container throws.
            try
            {
                if (disposing && !ReferenceEquals(components, null))
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Used twice as a counter: first as the total file count over all series, then reset and
        /// reused as the write index into ListeFichiers, ending again at the total.
        /// </summary>
        private int nb_fichiers;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GroupBox1 = new GroupBox();
            label1 = new Label();
            progressBar1 = new ProgressBar();
            PictureBox1 = new PictureBox();
            Label2 = new Label();
            GroupBox1.SuspendLayout();
            ((ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Controls.Add(PictureBox1);
            GroupBox1.Controls.Add(label1);
            GroupBox1.Location = new Point(12, -2);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(221, 113);
            GroupBox1.TabIndex = 3;
            GroupBox1.TabStop = false;
            label1.BackColor = SystemColors.Control;
            label1.Font = new Font("Segoe UI Semibold", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(6, 86);
            label1.Name = "label1";
            label1.Size = new Size(197, 20);
            label1.TabIndex = 3;
            label1.TextAlign = ContentAlignment.MiddleCenter;
            progressBar1.Location = new Point(19, 117);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new Size(205, 14);
            progressBar1.TabIndex = 5;
            PictureBox1.Location = new Point(34, 19);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(154, 47);
            PictureBox1.TabIndex = 4;
            PictureBox1.TabStop = false;
            Label2.AutoSize = true;
            Label2.Font = new Font("Segoe UI Semibold", 9.75f, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, 0);
            Label2.Location = new Point(6, 69);
            Label2.Name = "Label2";
            Label2.Size = new Size(206, 17);
            Label2.TabIndex = 5;
            Label2.Text = "Advanced Broadband Capacitors";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(245, 142);
            Controls.Add(progressBar1);
            Controls.Add(GroupBox1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FormLoad_Data";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Form1";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ((ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
        }

        private GroupBox _GroupBox1;

        internal virtual GroupBox GroupBox1
        {
            get
            {
                return _GroupBox1;
            }

            // Only the setter is synchronized (locking on the form instance); the getter reads the
            // field without a lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GroupBox1 = value;
            }
        }

        private Label _label1;

        private Label label1
        {
            get
            {
                return _label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _label1 = value;
            }
        }

        private ProgressBar _progressBar1;

        private ProgressBar progressBar1
        {
            get
            {
                return _progressBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _progressBar1 = value;
            }
        }

        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        /// <summary>
        /// Applies the loading colour scheme once the form is shown, overriding the designer
        /// colours.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            label1.BackColor = Color.AntiqueWhite;
            GroupBox1.BackColor = Color.AntiqueWhite;
            BackColor = Color.AntiqueWhite;
            Label2.ForeColor = Color.Green;
        }

        private void Fct_InitLoadingPercent(int valeur)
        {
            // Valeur must be at least 1 here, since ProgressBar throws when Value is set outside
            // Minimum..Maximum.
            progressBar1.Maximum = valeur;
            progressBar1.Minimum = 0;
            progressBar1.Step = 1;
            progressBar1.Value = 1;
        }

        private void Fct_MAJLoadingText(string etape)
        {
            // Refresh repaints at once so the label changes even while the loading loop keeps the
            // calling thread busy.
            label1.Text = etape;
            Refresh();
        }

        private void Fct_MAJLoadingPercent(int valeur)
        {
            progressBar1.Value = valeur;
            Refresh();
        }

        private void Fct_LoadComplete(bool statut)
        {
            // On failure the message includes the Data path so the user can find the .ini files;
            // the form closes in both cases.
            if (!statut)
            {
                MessageBox.Show("Error while loading." + Constants.vbCr + "Please check .ini files." + Constants.vbCr + Constants.vbCr + "Path " + modPublicVar.CheminInitial, "Advanced Broadband Capacitors", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Close();
        }

        // *******************************************************
        // fonction d'acquisition des fichiers s2p dans le repertoire
        // *******************************************************

        public void Recup_ListeFichiers()
        {
            // Clearing the shared arrays first means an early return leaves them null instead of
            // holding a previous load.
            modPublicVar.ListeFichiers = null;
            modPublicVar.ListeCapas = null;
            modPublicVar.ListeVoltage = null;
            modPublicVar.data = null;
            string CheminInitial = modPublicVar.Initial_Path;
            // This Data path is also the one shown in the failure message of Fct_LoadComplete.
            modPublicVar.CheminInitial = CheminInitial + "\\Data";
            if (!Directory.Exists(modPublicVar.CheminInitial))
            {
                modPublicVar.Loading_ok = false;
                Fct_LoadComplete(false);
                return;
            }
            modSOLMEREN.Fct_LoadLogo(PictureBox1, modPublicVar.CheminInitial + "\\Logo_Ixmeno.gif");
            int i, j;
            // Each subdirectory is one series; a Data folder with no subdirectories counts as a
            // failed load.
            var series = Directory.GetDirectories(modPublicVar.CheminInitial);
            if (series.Length == 0)
            {
                modPublicVar.Loading_ok = false;
                Fct_LoadComplete(false);
                return;
            }
            nb_fichiers = 0;
            // Each tab_series row holds 14 values: [0] first and [1] last index into
            // ListeFichiers, [2] minimum and [3] maximum capacitance, and [4..13] the ten numbers
            // read from data.ini.
            modPublicVar.tab_series = new double[series.Length][];
            modPublicVar.nom_series = new string[series.Length][];
            modPublicVar.termi_connex = new string[series.Length][][];
            for (i = 0; i <= series.Length - 1; i++)
            {
                modPublicVar.tab_series[i] = new double[14];
                // These 7- and 3-slot arrays are only defaults; Recup_InfoSeries replaces them
                // with the '/'-split values of a matching data.ini line.
                modPublicVar.termi_connex[i] = new string[2][];
                modPublicVar.termi_connex[i][0] = new string[7];
                modPublicVar.termi_connex[i][1] = new string[3];
                // Every file in the folder is counted, whatever its extension, so ListeFichiers is
                // sized for all of them.
                for (j = 0; j <= Directory.GetFiles(series[i]).Length - 1; j++)
                    nb_fichiers++;
            }
            modPublicVar.ListeFichiers = new string[nb_fichiers];
            nb_fichiers = 0;
            for (i = 0; i <= series.Length - 1; i++)
            {
                modPublicVar.nom_series[i] = new string[2];
                // Example: series A with 3 files and B with 2 give A = [0, 2] and B = [3, 4]; an
                // empty series gets [k, k-1].
                modPublicVar.tab_series[i][0] = nb_fichiers;
                // The folder name after the last backslash is the key that Recup_InfoSeries
                // compares with three characters of a data.ini line.
                modPublicVar.nom_series[i][0] = series[i].Substring(series[i].LastIndexOf("\\") + 1);
                for (j = 0; j <= Directory.GetFiles(series[i]).Length - 1; j++)
                {
                    modPublicVar.ListeFichiers[nb_fichiers] = string.Copy(Directory.GetFiles(series[i])[j]);
                    nb_fichiers++;
                }
                modPublicVar.tab_series[i][1] = nb_fichiers - 1;
            }
            // **********************************************
            // Pré-dimensionnement des tableaux
            // on crée les tableaux pour le fichiers
            // **********************************************


            modPublicVar.ListeCapas = new double[nb_fichiers];
            modPublicVar.ListeVoltage = new double[nb_fichiers];
            modPublicVar.ListeVoltageExt = new double[nb_fichiers];
            modPublicVar.ListeSRF = new double[nb_fichiers];
            modPublicVar.data = new double[nb_fichiers][][];
            double[] Fmin = new double[nb_fichiers];
            double[] Fmax = new double[nb_fichiers];
            Fct_InitLoadingPercent(nb_fichiers);
            for (i = 0; i < nb_fichiers; i++)
            {
                // Recup_Fichier must run before RecupSRF, since RecupSRF reads data[i] through the
                // shared field.
                modPublicVar.ListeCapas[i] = Recup_ValeurCapa((modPublicVar.ListeFichiers[i]));
                modPublicVar.ListeVoltage[i] = Recup_ValeurVolt((modPublicVar.ListeFichiers[i]));
                modPublicVar.ListeVoltageExt[i] = Recup_ValeurVoltExt((modPublicVar.ListeFichiers[i]));
                modPublicVar.data[i] = Recup_Fichier((modPublicVar.ListeFichiers[i]));
                modPublicVar.ListeSRF[i] = RecupSRF(i);
                // on récupère les Fmin et fmax
                Fmin[i] = modPublicVar.data[i][0][0];
                Fmax[i] = modPublicVar.data[i][modPublicVar.data[i].Length - 1][0];
                // corrige la tension si 0
                if (modPublicVar.ListeVoltageExt[i] == -1)
                    modPublicVar.ListeVoltageExt[i] = modPublicVar.ListeVoltage[i];
                // maj de la vitesse de lecture
                Fct_MAJLoadingText("Loading " + Path.GetFileNameWithoutExtension(modPublicVar.ListeFichiers[i]) + ".s2p");
                // The bar shows i, so the last file leaves it at nb_fichiers - 1; with 4 files
                // PercentComplete goes 0, 25, 50, 75.
                Fct_MAJLoadingPercent(i);
                modPublicVar.PercentComplete = (int)Math.Round(i / (double)nb_fichiers * 100.0d);
            }
            // on recherche les freqs Min et Max globales
            modPublicVar.Fmax = modSOLMEREN.MinMax(Fmax)[0];
            modPublicVar.Fmin = modSOLMEREN.MinMax(Fmin)[1];

            // Modif 15/01/2013 min max gen
            modPublicVar.Min_gen = modPublicVar.ListeCapas[0];
            modPublicVar.Max_gen = modPublicVar.ListeCapas[0];
            double Min, Max;
            for (i = 0; i <= modPublicVar.tab_series.Length - 1; i++)
            {
                Min = modPublicVar.ListeCapas[(int)Math.Round(modPublicVar.tab_series[i][0])];
                Max = modPublicVar.ListeCapas[(int)Math.Round(modPublicVar.tab_series[i][0])];
                // The stored index bounds are doubles, so they are rounded back to int; the range
                // [first, last] is inclusive.
                for (j = (int)Math.Round(modPublicVar.tab_series[i][0]); j <= (int)Math.Round(modPublicVar.tab_series[i][1]); j++)
                {
                    if (Max < modPublicVar.ListeCapas[j])
                        Max = modPublicVar.ListeCapas[j];
                    if (Min > modPublicVar.ListeCapas[j])
                        Min = modPublicVar.ListeCapas[j];
                }
                modPublicVar.tab_series[i][2] = Min;
                modPublicVar.tab_series[i][3] = Max;
                if (modPublicVar.Max_gen < Max)
                    modPublicVar.Max_gen = Max;
                if (modPublicVar.Min_gen > Min)
                    modPublicVar.Min_gen = Min;
            }

            Fct_MAJLoadingText("Successfully loaded");
            // The half-second pause keeps "Successfully loaded" visible before the .ini checks and
            // closing.
            Thread.Sleep(500);
            // The non-short-circuit & runs RecupBase even when Recup_InfoSeries fails, so base.ini
            // settings are read either way.
            if (Recup_InfoSeries(modPublicVar.CheminInitial) & RecupBase())
            {
                modPublicVar.Loading_ok = true;
                Fct_LoadComplete(true);
            }
            else
            {
                modPublicVar.Loading_ok = false;
                Fct_LoadComplete(false);
            }
        }

        // recupere la valeur de la capa
        private double Recup_ValeurCapa(string path)
        {
            char[] lettres;
            int i;
            // Characters 6 to 8 of the file name hold a three-character capacitance code.
            string chaine = Path.GetFileNameWithoutExtension(path);
            Regex ExtS2P = new Regex("P$");
            chaine = chaine.Substring(6, 3);
            lettres = chaine.ToCharArray();
            double CapaReturn;
            if (chaine.IndexOf('R') != -1)
            {
                chaine = chaine.Replace("R", modPublicVar.SeparateurDecimal);
                CapaReturn = Convert.ToDouble(chaine);
            }
            else
            {
                // Otherwise two digits are the mantissa and the third the power of ten: "101"
                // gives 10 × 10^1 = 100.
                chaine = string.Empty;
                i = 0;
                do
                {
                    chaine += lettres[i];
                    i++;
                } while (i <= 1);
                CapaReturn = Convert.ToDouble(chaine) * Math.Pow(10.0d, Convert.ToInt16(lettres[2].ToString()));
            }
            // pour arrondir les capa (502 pF -> ~500 pF)
            CapaReturn = Math.Round(CapaReturn, 1);
            return CapaReturn;
        }

        // valeur de la tension
        private double Recup_ValeurVolt(string path)
        {
            char[] lettres;
            int i;
            // The first three characters of the name use the same code: "251" gives 25 × 10^1 =
            // 250; the name needs at least three characters.
            string chaine = Path.GetFileNameWithoutExtension(path);
            lettres = chaine.ToCharArray();
            chaine = string.Empty;
            i = 0;
            do
            {
                chaine += lettres[i];
                i++;
            } while (i <= 1);
            double Return_Val = Convert.ToDouble(chaine) * Math.Pow(10.0d, Convert.ToInt16(lettres[2].ToString()));
            return Return_Val;
        }

        // valeur de la tension ext
        private double Recup_ValeurVoltExt(string path)
        {
            char[] lettres;
            int i, pos;
            string chaine = Path.GetFileNameWithoutExtension(path);
            lettres = chaine.ToCharArray();
            // The extended voltage uses the same code right after '(': "(501" gives 50 × 10^1 =
            // 500.
            pos = chaine.IndexOf('(');
            if (pos != -1)
            {
                string ch = string.Empty;
                // After this loop i equals pos + 3, so lettres[i] below is the third character
                // after '(', the exponent digit.
                for (i = pos + 1; i <= (pos + 2); i++)
                {
                    if (i < chaine.Length)
                        ch += lettres[i];
                }
                double Return_Val = Convert.ToDouble(ch) * Math.Pow(10.0d, Convert.ToInt16(lettres[i].ToString()));
                return Return_Val;
            }
            return -1.0d;
        }

        // fonction de traitement des fichiers s2p pour en extraire les colonnes
        public double[][] Recup_Fichier(string Nom_Fichier)
        {
            // This reader reads the rows; each helper called below opens the file again on its own
            // reader, and the finally block disposes this one.
            StreamReader txtReadFile = new StreamReader(Nom_Fichier);
            try
            {
            int i;
            // The header lines are skipped so the first ReadLine inside RecupColonnes is near the
            // data, and RecupColonnes skips any later blank or comment lines itself.
            int nb_lignes_header = RecupNbLignesHeader(Nom_Fichier);
            // The number of non-blank, non-comment lines sets the row count, one array of 8 values
            // per row.
            int nbLignes = RecupNbLignesFichier(Nom_Fichier);
            int NbVar = nbLignes;
            int R = RecupR(Nom_Fichier);
            double[] Transfo;
            double[][] tableauGlobal;
            double[] cols;
            long lUnitFreq = RecupUniteFreq(Nom_Fichier);
            tableauGlobal = new double[NbVar][];
            for (i = 0; i <= nb_lignes_header - 1; i++)
                txtReadFile.ReadLine();
            // boucle de lecture des variables
            for (i = 0; i < NbVar; i++)
            {
                tableauGlobal[i] = new double[8];
                // A line without exactly nine fields comes back with -1 in column 0 and zeros
                // elsewhere, so that row stores frequency -1/lUnitFreq.
                cols = RecupColonnes(txtReadFile);
                // on transforme .s2p en esr,l,c
                Transfo = modSOLMEREN.Transfo_S2P_ESR(R, cols[3], cols[4]);
                // freq
                tableauGlobal[i][0] = cols[0] / (double)lUnitFreq;
                // module diff
                tableauGlobal[i][1] = cols[1];
                // phase diff
                tableauGlobal[i][2] = cols[2];
                // s11 en module
                tableauGlobal[i][3] = cols[3];
                // s11 en phase
                tableauGlobal[i][4] = cols[4];
                // esr
                tableauGlobal[i][5] = Transfo[0];
                // capa
                tableauGlobal[i][6] = Transfo[1];
                // esl
                tableauGlobal[i][7] = Transfo[2];

            }
            return tableauGlobal;
            }
            finally
            {
                txtReadFile.Dispose();
            }
        }

        // recup srf
        private double RecupSRF(int a)
        {
            int i;
            // The sign of the capacitance column in the first row is the reference; a first value
            // of exactly 0 counts as negative.
            bool positif = modPublicVar.data[a][0][6] > 0.0d;
            // The first sign change marks the resonance, and the frequency of the row just before
            // it is returned. Example: capacitance 5, 3, -2 at 1, 2, 3 GHz returns 2. Row 0 never
            // matches its own sign, so i - 1 is never -1. With no change the result is -1.
            for (i = 0; i <= modPublicVar.data[a].Length - 1; i++)
            {
                if (positif)
                {
                    if (modPublicVar.data[a][i][6] < 0)
                        return modPublicVar.data[a][i - 1][0];
                }
                else if (modPublicVar.data[a][i][6] > 0)
                    return modPublicVar.data[a][i - 1][0];
            }
            return -1.0d;
        }

        // recupere les infos des series dans data.ini
        private bool Recup_InfoSeries(string path)
        {
            int i, j;
            int nb_series_valide = 0;
            string ligne, ref_serie;
            Regex regs21 = new Regex("^#");
            // ajout modif des termi et des conn
            path += "\\data.ini";
            if (File.Exists(path))
            {
                System.IO.StreamReader txtRead = new System.IO.StreamReader(path);
                try
                {
                while (!txtRead.EndOfStream)
                {
                    ligne = txtRead.ReadLine();
                    // Only lines starting with '#' are series lines; characters 1 to 3 are
                    // compared ordinally, case included, with each folder name.
                    if (regs21.IsMatch(ligne))
                    {
                        ref_serie = ligne.Substring(1, 3);
                        for (i = 0; i <= modPublicVar.tab_series.Length - 1; i++)
                        {
                            if (string.CompareOrdinal(modPublicVar.nom_series[i][0], ref_serie) == 0)
                            {
                                // Fields are ';'-separated "key=value" pairs. Field 0 gives the
                                // display name, fields 1 to 10 the numbers, and fields 11 and 12
                                // the '/'-separated lists.
                                var ligne_data = ligne.Split(';');
                                modPublicVar.nom_series[i][1] = ligne_data[0].Substring(ligne_data[0].IndexOf('=') + 1);
                                for (j = 1; j <= 10; j++)
                                    modPublicVar.tab_series[i][j + 3] = Convert.ToDouble(ligne_data[j].Substring(ligne_data[j].IndexOf('=') + 1).Replace(".", modPublicVar.SeparateurDecimal).Replace(",", modPublicVar.SeparateurDecimal).Trim());
                                nb_series_valide += 1;
                                modPublicVar.termi_connex[i][0] = ligne_data[11].Substring(ligne_data[11].LastIndexOf('=') + 1).Split('/');
                                modPublicVar.termi_connex[i][1] = ligne_data[12].Substring(ligne_data[12].LastIndexOf('=') + 1).Split('/');
                            }
                        }
                    }
                }
                }
                finally
                {
                    txtRead.Dispose();
                }
                // This checks a count of matching lines, not which series matched, so two lines
                // for one series can balance a series with none; a series with no line keeps zeros
                // in [4..13].
                if (nb_series_valide != modPublicVar.tab_series.Length)
                    return false;
                else
                    return true;
            }
            else
            {
                return false;
            }
        }

        // recupere la config de la base de donnée
        private bool RecupBase()
        {
            int i;
            string ligne;
            // base.ini is read from the same Data folder that Recup_ListeFichiers checks.
            string path = modPublicVar.Initial_Path + "\\Data\\base.ini";
            Regex regs21 = new Regex("^#");
            double[] var = new double[5];
            i = 0;
            if (File.Exists(path))
            {
                System.IO.StreamReader txtRead = new System.IO.StreamReader(path);
                try
                {
                while (!txtRead.EndOfStream)
                {
                    ligne = txtRead.ReadLine();
                    // '#' lines give up to five numbers in file order, the value following the '#'
                    // directly; missing lines leave 0.
                    if (regs21.IsMatch(ligne))
                    {
                        var[i] = Convert.ToDouble(ligne.Substring(1).Replace(".", modPublicVar.SeparateurDecimal).Replace(",", modPublicVar.SeparateurDecimal));
                        i += 1;
                    }
                }
                // Order in base.ini is: init_c, init_f, def_termi, temp_capa, def_tri; "#2500" in
                // second place gives init_f = 2.5.
                modPublicVar.init_c = var[0];
                modPublicVar.init_f = var[1] / 1000.0d;
                modPublicVar.def_termi = (int)Math.Round(var[2]);
                modPublicVar.temp_capa = var[3];
                modPublicVar.def_tri = (int)Math.Round(var[4]);
                }
                finally
                {
                    txtRead.Dispose();
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        private int RecupNbLignesHeader(string NomFichier_lecture)
        {
            StreamReader fichier_lecture;
            int nbLignes = 0;
            // Counts only the unbroken run of leading lines whose first non-blank character is '#'
            // or '!'; a blank or data line ends the run.
            Regex regs21 = new Regex("^[\\t ]*[#!]");
            fichier_lecture = new StreamReader(NomFichier_lecture);
            while (regs21.IsMatch(fichier_lecture.ReadLine()))
                nbLignes++;
            if (!ReferenceEquals(fichier_lecture, null))
                fichier_lecture.Dispose();
            return nbLignes;
        }

        /// <summary>
        /// Counts non-blank lines anywhere in the file that are not '#' or '!' comments, which
        /// Recup_Fichier takes as the number of data rows.
        /// </summary>
        private int RecupNbLignesFichier(string NomFichier_lecture)
        {
            StreamReader fichier_lecture;
            int nbLignes = 0;
            fichier_lecture = new StreamReader(NomFichier_lecture);
            while (!fichier_lecture.EndOfStream)
            {
                string ligne = fichier_lecture.ReadLine();
                if (ligne.Trim().Length > 0 && !Regex.IsMatch(ligne, "^[\\t ]*[#!]"))
                    nbLignes++;
            }
            if (!ReferenceEquals(fichier_lecture, null))
                fichier_lecture.Dispose();
            return nbLignes;
        }

        private int RecupR(string NomFichier_lecture)
        {
            char[] lettres;
            StreamReader fichier_lecture;
            string ligne;
            int i;
            string Chaine_R = string.Empty;
            fichier_lecture = new StreamReader(NomFichier_lecture);
            // Looks only at the first '#' option line, upper-cased, and returns -1 if there is
            // none.
            Regex regs21 = new Regex("^[\\t ]*#");
            while (!fichier_lecture.EndOfStream)
            {
                ligne = fichier_lecture.ReadLine().ToUpper();
                if (regs21.IsMatch(ligne.ToUpper()))
                {
                    // Characters from the first 'R' to the end, minus spaces, tabs and 'R', form
                    // the number: "# GHZ S MA R 50" gives "50" and so 50.
                    i = ligne.IndexOf('R');
                    lettres = ligne.ToCharArray();
                    while (i < lettres.Length && (lettres[i] != "\n"[0]))
                    {
                        if (lettres[i] != " "[0] && (lettres[i] != "\t"[0]) && (lettres[i] != "R"[0]))
                            Chaine_R = Chaine_R + lettres[i];
                        i = i + 1;
                    }
                    if (!ReferenceEquals(fichier_lecture, null))
                        fichier_lecture.Dispose();
                    Chaine_R = Chaine_R.Trim();
                    return Convert.ToInt32(Chaine_R);
                }
            }
            if (!ReferenceEquals(fichier_lecture, null))
                fichier_lecture.Dispose();
            return -1;
        }

        private long RecupUniteFreq(string NomFichier_lecture)
        {
            char[] lettres;
            StreamReader fichier_lecture;
            string ligne;
            Regex regs21 = new Regex("^[\\t ]*#");
            fichier_lecture = new StreamReader(NomFichier_lecture);
            ligne = fichier_lecture.ReadLine();
            // Reads down to the first '#' option line, which holds the frequency unit.
            while (!regs21.IsMatch(ligne))
                ligne = fichier_lecture.ReadLine();
            if (!ReferenceEquals(fichier_lecture, null))
                fichier_lecture.Dispose();
            ligne = ligne.ToUpper();
            lettres = ligne.ToCharArray();
            // The letter before the first 'H' picks the divisor that turns the file's frequencies
            // into GHz; "# HZ" has a space there and so falls to the default.
            switch (lettres[ligne.IndexOf('H') - 1])
            {
                case 'G':
                    {
                        // GHz
                        return 1L;  // 1 GHZ
                    }

                case 'M':
                    {
                        // MHz
                        return (long)1000L; // 1 GHZ = 1000 MHZ
                    }

                case 'K':
                    {
                        // KHz
                        return (long)1000000L; // 1 GHZ = 1e6 KHZ
                    }

                default:
                    {
                        return (long)1000000000L;  // 1 GHZ = 1e9 HZ
                    }
            }
        }

        private double[] RecupColonnes(StreamReader fichier_lecture)
        {
            string[] oColonnes;
            int j;
            string ligne, NbToConv;
            System.Globalization.NumberFormatInfo oEnUs;
            Regex rRegistre;
            double[] Colonnes = new double[9];
            // CultureInfo(string.Empty) is the invariant culture, so '.' is the decimal point
            // whatever the machine's settings; commas are mapped to '.' below for that reason.
            oEnUs = new System.Globalization.CultureInfo(string.Empty).NumberFormat;
            oEnUs.NumberDecimalDigits = 3;
            ligne = fichier_lecture.ReadLine();
            ligne = ligne.Trim();
            while (ligne.Length == 0 || ligne[0] == '!' || ligne[0] == '#') ligne = fichier_lecture.ReadLine().Trim();
            rRegistre = new Regex("[\\t ]+");
            // Trimming before the split avoids an empty first field, so a valid data line yields
            // exactly nine fields.
            oColonnes = rRegistre.Split(ligne);
            if (oColonnes.Length == 9)
            {
                for (j = 0; j <= 8; j++)
                {
                    NbToConv = string.Copy(oColonnes[j]);
                    NbToConv = NbToConv.Replace(",", ".");
                    try
                    {
                        Colonnes[j] = Convert.ToDouble(NbToConv, oEnUs);
                    }
                    catch (FormatException ex)
                    {
                        FormatException Info = ex;
                        Interaction.MsgBox(Info.Message, MsgBoxStyle.Exclamation, null);
                    }
                }
            }
            else
            {
                // erreur ligne n'est pas au format s2p
                Colonnes[0] = -1.0d;
            }
            return Colonnes;
        }
    }
}
