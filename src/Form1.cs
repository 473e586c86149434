/*
 * Loads every measured part under the Data folder into static tables that the rest of the program
 * reads, while this small window shows a progress bar and a status label. Recup_ListeFichiers
 * counts files per series folder, then lists them so that each series owns a contiguous index
 * range recorded in tab_series. It then decodes capacitance and voltages from each file name,
 * parses the S-parameter rows into data[i] extended with ESR, X and Q, and finds the resonance.
 * Last it reads data.ini and base.ini, sets Loading_ok and closes the form through
 * fct_LoadComplete. The loading code touches the controls only through Invoke, so it can run on
 * another thread such as LoadingThread.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace SOLMEREN
{
	/// <summary>
	/// Description résumée de Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Delegate types passed to Invoke, so that the label and bar updates and the final close
		/// run on the form's own thread.
		/// </summary>
		private delegate void delegate_MAJLoadingText(string etape);
		private delegate void delegate_MAJLoadingPercent(int valeur);
		private delegate void delegate_InitLoadingPercent(int valeur);
		private delegate void delegate_LoadComplete(bool statut);
		
		//tab_series[i] regroupe 14 valeurs pour la série i
		//tab[0] stocke l'indice du premier fichier de la série dans ListeFichiers
		//tab[1] stocke l'indice du dernier fichier de la série dans ListeFichiers
		//tab[2] : la valeur de la capacité minimale de cette série
		//tab[3] : la valeur de la capacité maximale de cette série
		//tab[4] à tab[13] : les 10 valeurs numériques de la série lues dans le data.ini
        
        // termi_connex : Données sur le schéma de connexion des terminaux, lues dans le data.ini
        // termi_connex[i][0] : terminaux connectes au terminal 1
        // termi_connex[i][1] : terminaux connectes au terminal 2

        public static double[][][] data;	//data[i][j][k]...i:capacite ; j:ligne de data[i] ; k:colonnes de data[i][j]
		public static double[][] tab_series;
		public static string[][] nom_series;
		public static string[][][] termi_connex;
		public static double[] ListeSRF;
		public static double[] ListeCapas;
		public static double[] ListeVoltage;
		public static double[] ListeVoltageExt;
		/// <summary>
		/// Fmax is the highest last-row frequency and Fmin the lowest first-row frequency over all
		/// files, so the pair spans the widest measured band, in GHz.
		/// </summary>
		public static double Fmax;
		public static double Fmin;
        public static double Cmin;
        public static double Cmax;
        /// <summary>
        /// Smallest and largest capacitance over all series, taken from the per-series values in
        /// tab_series[i][2] and [3].
        /// </summary>
        public static double Min_gen;
        public static double Max_gen;
        /// <summary>
        /// Defaults read from base.ini by RecupBase; init_f is the file value divided by 1000.
        /// </summary>
        public static double init_c;
        public static double init_f;
        public static double temp_capa;
        public static int def_tri;
        public static int def_termi;
		public static string[] ListeFichiers;		//liste des fichiers à parser
		public static string SeparateurDecimal=NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;	//. ou , suivant les réglages régionaux

		private delegate_MAJLoadingText MAJLoadingText;
		private delegate_MAJLoadingPercent MAJLoadingPercent;
		private delegate_InitLoadingPercent InitLoadingPercent;
		private delegate_LoadComplete LoadComplete;
		
		/// <summary>
		/// Set to true only when both data.ini and base.ini were read.
		/// </summary>
		public static bool Loading_ok = false;
		public static int PercentComplete = 0;
		public static bool isCancel = false;
		/// <summary>
		/// Captured once when the type initialises; both Data lookups are built from it.
		/// </summary>
		public static string Initial_Path = System.IO.Directory.GetCurrentDirectory();
		public static Thread LoadingThread;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar progressBar1;
		
		/// <summary>
		/// Wraps the fct_ methods in delegate fields; the loading code also builds its own delegate
		/// instances for each Invoke.
		/// </summary>
		public Form1()
		{
			InitializeComponent();
			MAJLoadingPercent=new delegate_MAJLoadingPercent(fct_MAJLoadingPercent);
			InitLoadingPercent=new delegate_InitLoadingPercent(fct_InitLoadingPercent);
			MAJLoadingText=new delegate_MAJLoadingText(fct_MAJLoadingText);
			LoadComplete=new delegate_LoadComplete(fct_LoadComplete);
			this.Activate();
		}
		
		/// <summary>
		/// valeur is the file count, so the bar holds one step per parsed file.
		/// </summary>
		void fct_InitLoadingPercent(int valeur)
		{
			this.progressBar1.Maximum=valeur;
			this.progressBar1.Minimum=0;
			this.progressBar1.Step=1;
			this.progressBar1.Value=1;
		}
		
		void fct_MAJLoadingText(string etape)
		{
			this.label1.Text=etape;
			this.Refresh();
		}
		
		void fct_MAJLoadingPercent(int valeur)
		{
			this.progressBar1.Value=valeur;
			this.Refresh();
		}
		
		/// <summary>
		/// Either way the form closes; statut false only adds the error box first.
		/// </summary>
		void fct_LoadComplete(bool statut)
		{
			if (!statut)
			{
				MessageBox.Show("Error while loading.\rPlease check .ini files.","Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			this.Close();
		}
		
		/// <summary>
		/// Runs on every close, including the one fct_LoadComplete triggers, and aborts
		/// LoadingThread, which must therefore be assigned before the form can close.
		/// </summary>
		void Form1Closing(object sender,EventArgs e)
		{
			Form1.LoadingThread.Abort();
		}
		
		public void InitializeAll()
		{
			this.Recup_ListeFichiers(); //charge les variables globales contenant les informations relatives aux fichiers
		}
		
		private void Recup_ListeFichiers()
		{
			//RECUP FICHIERS ET SERIES
			//avant de recupérer les fichiers, dénombre les séries
			Form1.delegate_MAJLoadingText srt=new delegate_MAJLoadingText(this.fct_MAJLoadingText);
			// Previous file lists and data are dropped before the rebuild.
			this.Invoke(srt,"Initializing...");
			Form1.ListeFichiers = null;
			Form1.ListeCapas = null;
			Form1.ListeVoltage = null;
			Form1.data=null;
			Thread.Sleep(500);
			string Repertoire_Courant=Form1.Initial_Path;
			string Data_Dir_Path= Repertoire_Courant + "\\Data";
			// A missing Data folder or one with no series subfolders ends loading as a failure,
			// reported through fct_LoadComplete.
			if(!Directory.Exists(Data_Dir_Path))
			{
				Form1.Loading_ok=false;
				Form1.delegate_LoadComplete stc=new delegate_LoadComplete(this.fct_LoadComplete);
				this.Invoke(stc,false);
				return;
			}
			string[] Repertoires=Directory.GetDirectories(Data_Dir_Path);
			if(Repertoires.Length==0)
			{
				Form1.Loading_ok=false;
				Form1.delegate_LoadComplete stc=new delegate_LoadComplete(this.fct_LoadComplete);
				this.Invoke(stc,false);
				return;
			}
			int nb_fich=0;
			Form1.tab_series=new double[Repertoires.Length][];
			Form1.nom_series=new string[Repertoires.Length][];
			Form1.termi_connex=new string[Repertoires.Length][][];
			// First pass: each series gets its 14-value row and terminal arrays, which data.ini
			// later replaces; files are only counted here to size ListeFichiers.
			for(int i=0;i<Repertoires.Length;i++)
			{
				Form1.tab_series[i]=new double[14];
				Form1.termi_connex[i]=new string[2][];
				Form1.termi_connex[i][0]=new string[7];
				Form1.termi_connex[i][1]=new string[3];
				for(int j=0;j<Directory.GetFiles(Repertoires[i]).Length;j++)
				{
					nb_fich++;
				}	
			}
			
			//à l'issue de cette boucle on a le nombre total de fichiers, stocké dans nb_fich
			Form1.ListeFichiers=new string[nb_fich];
			
			// Second pass: the files of series i fill
			// ListeFichiers[tab_series[i][0]..tab_series[i][1]]; folders with 3 and 2 files give
			// ranges 0..2 and 3..4. The series name is the folder's last path segment.
			nb_fich=0;
			for(int i=0;i<Repertoires.Length;i++)
			{
				Form1.nom_series[i]=new string[2];
				Form1.tab_series[i][0]=nb_fich;
				Form1.nom_series[i][0]=Path.GetFileName(Repertoires[i]);
				for(int j=0;j<Directory.GetFiles(Repertoires[i]).Length;j++)
				{
					Form1.ListeFichiers[nb_fich] = string.Copy(Directory.GetFiles(Repertoires[i])[j]);	//le nom du fichier npth incluant l'extension
					nb_fich++;
				}
				Form1.tab_series[i][1]=nb_fich-1;
			}
			
			
			//PARSING DES DONNEES
			
			ListeCapas = new double[nb_fich];
			ListeVoltage = new double[nb_fich];
			ListeVoltageExt = new double[nb_fich];
			ListeSRF = new double[nb_fich];
			Form1.data=new double[nb_fich][][];
			double[] Maxi = new double[nb_fich];
			double[] Mini = new double[nb_fich];
			// The bar maximum is the file count; each file then sets the value to its index i.
			Form1.delegate_InitLoadingPercent ldp=new delegate_InitLoadingPercent(this.InitLoadingPercent);
			this.Invoke(ldp,nb_fich);
			for(int i=0;i<nb_fich;i++)
			{
				// Order matters: RecupSRF(i) reads data[i], so the file must be parsed first. Mini
				// and Maxi take the first and last row frequencies, which assumes rows in
				// ascending frequency.
				ListeCapas[i] = this.Recup_ValeurCapa(Form1.ListeFichiers[i]);	//capacite du composant
				ListeVoltage[i] = this.Recup_ValeurVolt(Form1.ListeFichiers[i]);	//voltage de claquage du diel
				ListeVoltageExt[i] = this.Recup_ValeurVoltExt(Form1.ListeFichiers[i]);
				Form1.data[i] = this.Recup_Fichier(Form1.ListeFichiers[i]);
				ListeSRF[i]=this.RecupSRF(i);
				Mini[i]=Form1.data[i][0][0];
				Maxi[i]=Form1.data[i][Form1.data[i].Length-1][0];
				// -1 means the name has no '(' code, so the external voltage falls back to the
				// rated voltage.
				if(ListeVoltageExt[i]==-1) ListeVoltageExt[i]=ListeVoltage[i];
				Form1.delegate_MAJLoadingText sm=new delegate_MAJLoadingText(this.fct_MAJLoadingText);
				this.Invoke(sm,"Loading "+Path.GetFileNameWithoutExtension(Form1.ListeFichiers[i])+".s2p...");
				Form1.delegate_MAJLoadingPercent slp=new delegate_MAJLoadingPercent(this.fct_MAJLoadingPercent);
				this.Invoke(slp,i);
				// Integer percent of files done; for example i=5 of 20 gives 25.
				Form1.PercentComplete=(int)((double)i/nb_fich*100);
			}
			Form1.Fmax=this.MinMax(Maxi)[0];
			Form1.Fmin=this.MinMax(Mini)[1];
			
			
			// Both seeds start at the first file, then each series' own min and max widen them.
			Form1.Min_gen=Form1.ListeCapas[0];
			Form1.Max_gen=Form1.ListeCapas[0];
			
			for(int i=0;i<Form1.tab_series.Length;i++)
			{
				double min = Form1.ListeCapas[(int)Form1.tab_series[i][0]] ,max = Form1.ListeCapas[(int)Form1.tab_series[i][0]];
				for(int j=(int)Form1.tab_series[i][0];j<=Form1.tab_series[i][1];j++)
				{
					if (max < Form1.ListeCapas[j])
						max = Form1.ListeCapas[j];
					if (min > Form1.ListeCapas[j])
						min = Form1.ListeCapas[j];
				}
				Form1.tab_series[i][2]=min;
				Form1.tab_series[i][3]=max;
				if (Form1.Max_gen < max) Form1.Max_gen = max;
				if (Form1.Min_gen > min) Form1.Min_gen = min;
			}
			Form1.delegate_MAJLoadingText stxflvt=new delegate_MAJLoadingText(this.fct_MAJLoadingText);
			this.Invoke(stxflvt,"Loading general data");
			// && skips RecupBase when data.ini fails; both must succeed for Loading_ok.
			if( this.Recup_InfoSeries(Data_Dir_Path) && this.RecupBase() )
			{
				Form1.Loading_ok=true;
				Form1.delegate_LoadComplete stc=new delegate_LoadComplete(this.fct_LoadComplete);
				this.Invoke(stc,true);
			}
			else
			{
				Form1.Loading_ok=false;
				Form1.delegate_LoadComplete stc=new delegate_LoadComplete(this.fct_LoadComplete);
				this.Invoke(stc,false);
			}
			
		}
		
		/// <summary>
		/// Recupère la capacité du condensateur à partir de son intitulé
		/// </summary>
		/// <param name="path">Chemin d'accès du fichier dont on veut lire la capacité</param>
		/// <returns>Valeur de la capacité du fichier s2p</returns>
		private double Recup_ValeurCapa(string path)
		{
			// The capacitance code is the three characters at positions 6 to 8 of the name, so a
			// shorter name throws.
			string nom_fich = Path.GetFileNameWithoutExtension(path);
			string Candidate=nom_fich.Substring(6,3);
			char[] tab_char=Candidate.ToCharArray();
			double valeur;
			
			// With R as the decimal mark, "2R2" gives 2.2, R being replaced by the locale
			// separator.
			if (Candidate.IndexOf('R')!=-1)
			{
				Candidate=Candidate.Replace("R",Form1.SeparateurDecimal);
				valeur=Convert.ToDouble(Candidate);
			}
			else
			{
				// Otherwise two mantissa digits and a power-of-ten digit: "101" gives 10×10^1 =
				// 100 and "470" gives 47.
				Candidate="";
				for(int i=0;i<2;i++)//de 0 a 2 exclu => 0 et 1 => on sait que la mantisse se trouve en 7 et 8, donc 6 et 7 en commence par 0 => on prend 6,7
				{
					Candidate+=tab_char[i]; //juste la mantisse
				}
				valeur=Convert.ToDouble(Candidate) * Math.Pow(10.0,(double)Convert.ToInt16(tab_char[2].ToString()));
			}
			// Rounded to one decimal through decimal, so 2.2 stays exactly 2.2.
			return (double)Math.Round((decimal)valeur,1);
			
		}
		
		/// <summary>
		/// Recupère la tension du condensateur à partir de son intitulé
		/// </summary>
		/// <param name="path">Chemin d'accès du fichier</param>
		/// <returns>La tension du condensateur en volt</returns>
		private double Recup_ValeurVolt(string path)
		{
			// The first three characters use the same mantissa and exponent code: "500" gives 50
			// and "251" gives 250.
			string nom_fich = Path.GetFileNameWithoutExtension(path);
			char[] tab_char=nom_fich.ToCharArray();
			string mantisse="";
			for(int i=0;i<2;i++)	//on ne prend que 2 premiers valeurs significatives
			{
				mantisse+=tab_char[i];
			}
			double retour = Convert.ToDouble(mantisse) * System.Math.Pow(10.0,(double)Convert.ToInt16(tab_char[2].ToString()));
			return retour;
		}
		
		private double Recup_ValeurVoltExt(string path)
		{
			string nom_fich = Path.GetFileNameWithoutExtension(path);
			char[] tab_char=nom_fich.ToCharArray();
			// Reads the same three-character code just after '(': "(102" gives 10×10^2 = 1000;
			// after the loop i equals debut+3, the exponent digit.
			int debut=nom_fich.IndexOf('(');
			if (debut!=-1)
			{
				int i;
				string mantisse="";
				for(i=debut+1;i<=debut+2;i++)	//on prend 2 premiers valeurs significatives
				{
					if(i<nom_fich.Length)
						mantisse+=tab_char[i];
				}
				double retour = Convert.ToDouble(mantisse) * System.Math.Pow(10.0,(double)Convert.ToInt16(tab_char[i].ToString()));
				return retour;
			}
			else 
			{
				return -1;
			}
		}
		
		/// <summary>
		/// Column 6 holds X. Notes the sign of the first row's X and returns the frequency of the
		/// row before the first sign change. For example, X of -3 at 1.1 and +2 at 1.2 gives 1.1.
		/// Returns -1 when X never changes sign, and a zero first X counts as non-positive.
		/// </summary>
		private double RecupSRF(int a)
		{
			int i;
			bool pos=(Form1.data[a][0][6]>0);
			for(i=0;i<Form1.data[a].Length;i++)
			{
				if(pos)
				{
					if(Form1.data[a][i][6]<0)
						return (Form1.data[a][i-1][0]);
				}
				else
				{
					if(Form1.data[a][i][6]>0)
						return (Form1.data[a][i-1][0]);
				}
			}
			return -1;
		}
		
		
		/// <summary>
		/// Each helper reopens the file, giving the header count, data line count, reference R
		/// and frequency divisor; this reader then skips the header and reads nb_frq rows. Each row
		/// holds frequency in GHz, S11 magnitude and phase, S21 magnitude and phase, then ESR, X
		/// and Q.
		/// </summary>
		private double[][] Recup_Fichier(string Nom_Fichier)
		{
			
			StreamReader fichier_lecture = new StreamReader(Nom_Fichier);
			int nb_lignes_header;
			int nb_total;
			int nb_frq;
			int Valeur_R;
			double[] S2P_brut=new double[3];
			double[] Ligne=new double[9];
			long Multiplicateur;
			
			nb_lignes_header = this.RecupNbLignesHeader(Nom_Fichier);
			nb_total = this.RecupNbLignesFichier(Nom_Fichier);
			// Every line that is neither blank nor a comment is taken as one frequency row.
			nb_frq=nb_total;
			Valeur_R= this.RecupR(Nom_Fichier);
			Multiplicateur= this.RecupUniteFreq(Nom_Fichier);
			
			double[][] tableau=new double[nb_frq][];
			
			for (int j=0;j<nb_lignes_header;j++) fichier_lecture.ReadLine();
			
			for (int i=0;i<nb_frq;i++)
			{
				tableau[i]=new double[8];
				Ligne=this.RecupColonnes(fichier_lecture);
				S2P_brut=this.Transfo_S2P_ESR(Valeur_R,Ligne[1],Ligne[2],Ligne[3],Ligne[4]); 
				tableau[i][0]=Ligne[0] / Multiplicateur;
				tableau[i][1]=Ligne[1];
				tableau[i][2]=Ligne[2];
				tableau[i][3]=Ligne[3];
				tableau[i][4]=Ligne[4];
				tableau[i][5]=S2P_brut[0];
				tableau[i][6]=S2P_brut[1];
				tableau[i][7]=S2P_brut[2];
			}
			
			fichier_lecture.Dispose();
			
			return tableau;
		}
		
		/// <summary>
		/// Ties keep the first index; null input returns four zeros.
		/// </summary>
		private double[] MinMax(double[] tab) 
		{	
			//la fonction renvoie un tableau de 4 valeurs
			//[0] est la valeur max de tab
			//[1] la valeur min du tableaau
			//[2] [3] les index des valeurs max et min
			double[] retour = new double[4];
			if (tab!=null)
			{
				retour[0]=tab[0];
				retour[1]=tab[0];
				retour[2]=0.0;
				retour[3]=0.0;
				for(int i=0;i<tab.Length;i++) 
				{
					if (retour[0] < tab[i]) 
					{	
						retour[0]=tab[i];
						retour[2]=i;
					}
					if (retour[1] > tab[i]) 
					{	
						retour[1]=tab[i];
						retour[3]=i;
					}
				}
			}
			return retour;
		}
		
		/// <summary>
		/// Only S21 is used, treating the part as a series impedance Z between two R ports: Z =
		/// 2R(1/S21 − 1).
		/// </summary>
		private double[] Transfo_S2P_ESR(int R,double S11m,double S11ph,double S21m,double S21ph)
		{
			double[] retour=new double[3];
			
			double esr=this.Calc_ESR(R,S21m,S21ph);
			double x=this.Calc_X(R,S21m,S21ph);
			double q=this.Calc_Q(esr,x);

			retour[0]=esr;
			retour[1]=x;
			retour[2]=q;
			
			return retour;
		}
		
		/// <summary>
		/// Inverse of Transfo_S2P_ESR, with Z = ESR+jX: S11 = Z/(Z+2R) and S21 = 2R/(Z+2R), both
		/// expanded over |Z+2R|².
		/// </summary>
		private double[] Transfo_ESR_S2P(int R, double ESR, double X)
		{
			// Change <ESR,X> data to <S11.mag,SI1.ang,S21.mag,S21.ang>
			double[] Temp=new double[4];
			
			Temp[0]=this.Calc_Module(this.Calc_Reel_S11(R,ESR,X),this.Calc_Im_S11(R,ESR,X)); //Mag S11
			Temp[1]=this.Calc_Phase(this.Calc_Reel_S11(R,ESR,X),this.Calc_Im_S11(R,ESR,X));  //Phase S11
			
			Temp[2]=this.Calc_Module(this.Calc_Reel_S21(R,ESR,X),this.Calc_Im_S21(R,ESR,X)); //Mag S21
			Temp[3]=this.Calc_Phase(this.Calc_Reel_S21(R,ESR,X),this.Calc_Im_S21(R,ESR,X));	 //Phase S21
			
			return Temp;
		}
		
		/// <summary>
		/// With S21 = m∠φ, 1/S21 = (cos φ − j sin φ)/m; for R=50, m=0.5 and φ=0, ESR = 100×(2−1) =
		/// 100.
		/// </summary>
		private double Calc_ESR(int R, double S21m, double S21ph)
		{
			return (2.0*R)*(Math.Cos(Math.PI*S21ph/(180.0) ) / S21m - 1.0) ;
		}
		
		/// <summary>
		/// Imaginary part of 2R/S21: −2R·sin φ/m, so positive phase gives negative reactance.
		/// </summary>
		private double Calc_X(int R, double S21m, double S21ph)
		{
			return (2.0*R)*(-1*Math.Sin(Math.PI*S21ph/(180.0))/S21m ) ;
		}
		
		/// <summary>
		/// Q is |X|/ESR; a zero ESR gives an infinite double.
		/// </summary>
		private double Calc_Q(double ESR, double X)
		{
			return Math.Abs(X) / ESR;
		}
		
		private double Calc_Reel(double module, double phase)
		{
			return module * Math.Cos(Math.PI*phase/180.0);
		}
		
		private double Calc_Im(double module, double phase)
		{
			return module * Math.Sin(Math.PI*phase/180.0);
		}
		
		private double Calc_Module(double part_reelle, double part_img)
		{
			return Math.Sqrt(part_reelle*part_reelle + part_img*part_img);
		}
		
		private double Calc_Phase(double part_reelle, double part_img)
		{
			// Atan of the ratio, not Atan2, so results lie between −90 and 90 degrees.
			return Math.Atan(part_img/part_reelle) * 360.0 / (2*Math.PI);
		}

		// (ESR*(ESR+2*R)+X*X)  / ( (ESR+2*R)²+X²)
		private double Calc_Reel_S11(int R, double ESR, double X)
		{
			return ( ESR*(ESR+2.0*R)+X*X )  / ( (ESR+2.0*R)*(ESR+2.0*R)+X*X );
		}
		
		// X*(2*R) / ( (ESR+2*R)²+X²)
		private double Calc_Im_S11(int R, double ESR, double X)
		{
			return (X*(2.0*R)) / ( (ESR+2.0*R)*(ESR+2.0*R)+X*X );
		}
		
		// 2*R*(2*R+ESR) / ( (ESR+2*R)²+X²)
		private double Calc_Reel_S21(int R, double ESR, double X)
		{
			return ( 2.0*R*(2.0*R+ESR) ) / ( (ESR+2.0*R)*(ESR+2.0*R)+X*X );
		}
		
		private double Calc_Im_S21(int R, double ESR, double X)
		{
			return (-1.0*( 2.0*R*X ) ) / ( (ESR+2.0*R)*(ESR+2.0*R)+X*X );
			
		}

		/// <summary>
		/// True when any upper-cased line has S, optional blanks, then MA, the magnitude-angle
		/// format token.
		/// </summary>
		private bool VerifFichier(string NomFichier_lecture)
		{		
			StreamReader fichier_lecture= new StreamReader(NomFichier_lecture);
			string Buffer;
			Regex la=new Regex("S[\t ]*MA");
			while (!fichier_lecture.EndOfStream)
			{
				Buffer=fichier_lecture.ReadLine();
					
				if (la.IsMatch(Buffer.ToUpper()))
				{
					fichier_lecture.Dispose();
					return true;
				}
					
			}
			fichier_lecture.Dispose();
			return false;
		}
		
		/// <summary>
		/// Finds the first line starting with '#' after optional blanks and takes the letter before
		/// the first H. "# GHZ" gives 1, "# MHZ" 1000 and "# KHZ" 1000000. Any other letter, such
		/// as the blank in "# HZ", gives 1000000000, so frequencies end up in GHz.
		/// </summary>
		private long RecupUniteFreq(string NomFichier_lecture)
        {
			Regex seq=new Regex(@"^[\t ]*#");
            
            StreamReader fichier_lecture= new StreamReader(NomFichier_lecture);
            string Buffer;
            char[] tab;
            char lettre;

            // Recherche de la ligne commencant par un "#"
            Buffer=fichier_lecture.ReadLine();
			while (!seq.IsMatch(Buffer))
			{	
				Buffer=fichier_lecture.ReadLine();
			}	
			fichier_lecture.Dispose();

            // Recherche du H de "HZ" puis de la lettre précédant ce H
			Buffer=Buffer.ToUpper();
			tab=Buffer.ToCharArray();
			lettre = tab[Buffer.IndexOf('H')-1];
			
            // Retour 
            if (lettre==Char.Parse("G")) return 1;
            if (lettre==Char.Parse("M")) return 1000;
            if (lettre==Char.Parse("K")) return 1000000;
            return 1000000000;
            
        }
		
		/// <summary>
		/// Starting at the first R of the '#' line, keeps every non-blank character except R: "#
		/// GHZ S MA R 50" gives "50", hence 50. Returns -1 when no '#' line exists.
		/// </summary>
		private int RecupR(string NomFichier_lecture)
		{
			string Buffer;
			string R="";
			char[] Tab;
			int i=0;
			int j=0;
			StreamReader fichier_lecture= new StreamReader(NomFichier_lecture);
			Regex lettre=new Regex(@"^[\t ]*#");
			while (!fichier_lecture.EndOfStream)
			{
				Buffer=fichier_lecture.ReadLine().ToUpper();
					
				if (lettre.IsMatch(Buffer.ToUpper()))
				{
			
					i=Buffer.IndexOf('R');
					Tab=Buffer.ToCharArray();
					j=Tab.Length;
					while (i<j && Tab[i]!='\n' )
					{
						if (Tab[i]!=' ' && Tab[i]!='\t' && Tab[i]!='R')
						{
							R=R+Tab[i];
						}
						i++;
					}
					fichier_lecture.Dispose();
					R=R.Trim();
					return Convert.ToInt32(R);
				}
					
			}
			fichier_lecture.Dispose();
			return -1;
		}
		
		/// <summary>
		/// Counts data lines: lines holding only blanks and lines starting with '#' or '!' are skipped.
		/// </summary>
		private int RecupNbLignesFichier(string NomFichier_lecture)
		{
			int nb_lignes=0;
			string Buffer;
			StreamReader fichier_lecture= new StreamReader(NomFichier_lecture);
			while (!fichier_lecture.EndOfStream)
			{
				Buffer=fichier_lecture.ReadLine();
				if (Buffer.Trim().Length>0 && !Regex.IsMatch(Buffer,@"^[\t ]*[#!]")) nb_lignes++;
			}
			fichier_lecture.Dispose();
			return nb_lignes;
		}
		
		/// <summary>
		/// Counts only the leading lines starting with '#' or '!' after optional blanks, stopping
		/// at the first other line.
		/// </summary>
		private int RecupNbLignesHeader(string NomFichier_lecture)
		{
			Regex rgx=new Regex(@"^[\t ]*[#!]");
			StreamReader fichier_lecture= new StreamReader(NomFichier_lecture);
			int nbligneheader=0;
			string buffer;			
			while (rgx.IsMatch(buffer=fichier_lecture.ReadLine()))
			{
				nbligneheader++;
			}
				
			fichier_lecture.Dispose();
			return nbligneheader;
		}
		
		/// <summary>
		/// Skips blank and comment lines, then splits the next trimmed line on runs of blanks and
		/// expects nine fields: frequency then four
		/// magnitude and phase pairs. Commas become points and fields parse with the invariant
		/// culture; an unparsable field stays 0. Any other field count returns zeros with [0] set
		/// to -1.
		/// </summary>
		private double[] RecupColonnes(StreamReader fichier_lecture)
		{
			string Buffer="";
			string Variable;
			string[] Sep;
			double[] Table=new double[9];
			NumberFormatInfo nfi = null;
			nfi=new System.Globalization.CultureInfo("").NumberFormat ;
			nfi.NumberDecimalDigits=3;
			Buffer=fichier_lecture.ReadLine();
			Buffer=Buffer.Trim();
			while (Buffer.Length==0 || Buffer[0]=='!' || Buffer[0]=='#') Buffer=fichier_lecture.ReadLine().Trim();
				
			Regex separateur= new Regex(@"[\t ]+");
			Sep=separateur.Split(Buffer);
			if (Sep.Length==9)
			{
				for (int y=0;y<9;y++)
				{
					Variable=Sep[y];
					Variable=Variable.Replace(',','.');
					try { Table[y]=(double)Convert.ToDouble(Variable,nfi);}
					catch (System.FormatException) {}
				}	
			} else Table[0]=-1;
			
			return Table;
		}
		
		/// <summary>
		/// Reads Data\data.ini. A line starting with '#' names its series by characters 1 to 3, so
		/// only three-letter folder names can match.
		/// </summary>
		private bool Recup_InfoSeries(string path)
		{
			int i;
			int j;
			
			int cpt=0;
			string buffer;
			Regex comment=new Regex(@"^#");
			path+="\\data.ini";
			//charge les infos sur la serie
			if(System.IO.File.Exists(path))
			{
				StreamReader fichier_lecture= new StreamReader(path);
				while (!fichier_lecture.EndOfStream)
				{
					buffer=fichier_lecture.ReadLine();
					if(comment.IsMatch(buffer))
					{
						string nom_ligne=buffer.Substring(1,3);
						for(i=0;i<Form1.tab_series.Length;i++)
						{
							if(Form1.nom_series[i][0]==nom_ligne)
							{
								// Fields split on ';': field 0 holds the display name after '=',
								// fields 1 to 10 the numbers for tab_series[i][4..13], and fields
								// 11 and 12 '/'-separated terminal lists after their last '='.
								string[] tab_buffer=buffer.Split(';');
								Form1.nom_series[i][1]=tab_buffer[0].Substring(tab_buffer[0].IndexOf('=')+1);
								
								for (j=1;j<11;j++)	//10 valeurs numerique a extraire
								{
									Form1.tab_series[i][j+3]=Convert.ToDouble(tab_buffer[j].Substring(tab_buffer[j].IndexOf('=')+1).Replace(".",Form1.SeparateurDecimal).Replace(",",Form1.SeparateurDecimal).Trim());
								}
								//on a un nom de serie suivi de 10 valeurs numerique
								cpt++;	//compte les lignes reconnues
								
								Form1.termi_connex[i][0]=tab_buffer[11].Substring(tab_buffer[11].LastIndexOf('=')+1).Split('/');	//recup des connexions avec terminal n°1
								Form1.termi_connex[i][1]=tab_buffer[12].Substring(tab_buffer[12].LastIndexOf('=')+1).Split('/');	//recup des connexions avec terminal n°2
							}
						}
					}
				}
				fichier_lecture.Dispose();
				
				// cpt counts matching lines, so the file must have one line per series folder.
				if (cpt!=Form1.tab_series.Length)
				{
					//le nombre de lignes du data.ini doit être le même que le nombre de dossiers séries dans Data
					return false;
				}
				else
				{
					return true;
				}
			}
			else
			{
				return false;
			}
		}
		
		/// <summary>
		/// Takes the text after '#' on each commented line of base.ini, in order: init_c, init_f
		/// (÷1000, so "#2500" gives 2.5), def_termi, temp_capa, def_tri. Five such lines are
		/// expected; a missing one leaves 0.
		/// </summary>
		private bool RecupBase()
		{
			string path=Form1.Initial_Path + @"\Data\base.ini";
			string buffer;
			Regex comment=new Regex(@"^#");
			double[] temp=new double[5];
			int z=0;

			if(System.IO.File.Exists(path))
			{
				StreamReader fichier_lecture= new StreamReader(path);
				while (!fichier_lecture.EndOfStream)
				{
					buffer=fichier_lecture.ReadLine();
					if(comment.IsMatch(buffer))
					{
						temp[z]=Convert.ToDouble(buffer.Substring(1).Replace(".",Form1.SeparateurDecimal).Replace(",",Form1.SeparateurDecimal));
						z++;
					}
				}
				Form1.init_c=temp[0];	
				Form1.init_f=temp[1] / 1000;	
				Form1.def_termi=(int) temp[2];	
				Form1.temp_capa=temp[3];
				Form1.def_tri=(int) temp[4];
				fichier_lecture.Dispose();
				return true;
			}
			else
			{
				return false;
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Lays out the bar above the centred status label and wires Closing to Form1Closing.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(12, 11);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(569, 33);
			this.progressBar1.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.Control;
			this.label1.Location = new System.Drawing.Point(12, 47);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(569, 20);
			this.label1.TabIndex = 1;
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(593, 75);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.progressBar1);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Please wait while loading...";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1Closing);
			this.ResumeLayout(false);
		}
	}
}
