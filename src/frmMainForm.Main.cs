using System;
using System.IO;
using System.Windows.Forms;


namespace GARLEREX
{
	public partial class frmMainForm : Form
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		
		[STAThread]
		static void Main() 
		{
            Application.Run(new frmMainForm());
 		}
 		
        /// <summary>
        /// Replaces RefPunkt with a new 7x5 table; row 6 holds lengths and the other rows hold
        /// index bounds. Example "abc.txt": row 6 becomes 7, 3, 4 and rows 3 to 5 end at index 6.
        /// </summary>
        void InitRefPunktArray(String strAlterDateiname, ref int[,] RefPunkt)
        {
            String strFilenameOhneExt;
            String strExtAlterDatei;

            strFilenameOhneExt = Path.GetFileNameWithoutExtension(strAlterDateiname);
            strExtAlterDatei = Path.GetExtension(strAlterDateiname);

            RefPunkt = new int[,] 
	        {
		        {-1,0,0,0,0},								// 0		RootOriginalpfad
		        {-1,-1,1024,0,0},							// 1		RootPfad
		        {-1,-1,1024,0,0},							// 2		RootVersion (ohne Punkt)
		        {-1,-1,1024,0,0},							// 3		RootExt
		        {-1,-1,1024,0,0},							// 4		RootExt (ohne Punkt)
		        {-1,-1,1024,0,0},                           // 5        Wurzel, ersten Punkt bis Ende der alten Version.
		        {-1,-1,-1,0,0}							    // 6		Info			
		    }; 
	
	
	        // The indexes match the name only when no directory is passed, because the two shorter
	        // lengths are taken without the directory.
	        RefPunkt[6,0] = strAlterDateiname.Length;
	        RefPunkt[6,1] = strFilenameOhneExt.Length;
	        RefPunkt[6,2] = strExtAlterDatei.Length;
	        if (RefPunkt[6,2] == 0)
	        {
	            RefPunkt[6,3] = -1;       // keine Extension vorhanden	
	        }

            // Berechnung der Grenzen im Original
            //
            RefPunkt[0,1] = 0;
			RefPunkt[0,2] = 0;
			RefPunkt[0,3] = 0;
	        // An empty name without extension gives an upper bound of -1.
	        RefPunkt[0,4] = RefPunkt[6,1] - 1;
	
	        RefPunkt[1,3] = 0;
	        RefPunkt[1,4] = RefPunkt[6,1] - 1;
	
	        RefPunkt[2,1] = RefPunkt[6,1] -1;
	        RefPunkt[2,0] = RefPunkt[2,1];
	        RefPunkt[2,3] = 0;
	        RefPunkt[2,4] = RefPunkt[6,1] -1;
	
	        // Without an extension, rows 3 to 5 keep their initial -1/1024 values.
	        if (RefPunkt[6,2] > 0)						        // wenn Extension vorhanden
	        {
		        RefPunkt[3,1] = RefPunkt[6,1];
		        RefPunkt[3,2] = RefPunkt[3,1];
		        RefPunkt[3,3] = RefPunkt[6,1];			        // muß wegen handling im PI-File verrutscht werden
		        RefPunkt[3,4] = RefPunkt[6,0] - 1;
		
		        RefPunkt[4,3] = RefPunkt[6,1];			        // muß wegen handling im PI-File verrutscht werden
		        RefPunkt[4,4] = RefPunkt[6,0] - 1;

                RefPunkt[5,1] = RefPunkt[6, 0] - 1;
                RefPunkt[5,0] = RefPunkt[5,1];
                RefPunkt[5,3] = RefPunkt[6, 1];			        // muß wegen handling im PI-File verrutscht werden
                RefPunkt[5,4] = RefPunkt[6, 0] - 1;
	        }
		}
	 }
}
