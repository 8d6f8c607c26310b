/*
 * A Windows Forms window that looks for files whose last extension matches a built-in list of
 * extensions tied to ransomware. Form1_Load fills the hidden dataGridView1 with extension and
 * description pairs, Fescaneo_Shown puts the drive roots in ComboBox1, and button3_Click_1 can put
 * a chosen folder path there instead. button1 starts Escanear on a background thread, which walks
 * the chosen root and its readable subfolders, shows each file path in textBox1 and adds matches
 * to dataGridView2, sending its control updates through Invoke. The UI thread and the worker share
 * cancelar, contador and hilo: cancelling, starting another scan or disposing the form changes
 * hilo, and the worker stops at its next check after a file. A scan that finishes puts the match
 * count in the status bar and clicks Binforme, which enables the results grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Management;
using System.Windows.Forms;

namespace FEscaneoIncorpora
{
   /// <summary>
   /// One form holds the whole scanner: the extension table, the chosen root, the worker thread and
   /// the results all live in its controls and fields.
   /// </summary>
   public class Fescaneo : Form
   {
        //durante el analisis no se puede abortar sólo cancelar
        static string cancelar = "NO";
        /// <summary>
        /// contador is set back to 0 and dataGridView2 is emptied when a scan starts, so each scan
        /// reports and lists only its own files.
        /// </summary>
        static int contador = 0;
        /// <summary>
        /// The thread of the scan whose output the form accepts. Each worker compares this field
        /// with its own thread before it touches a control. Setting it to null, or to a newer
        /// thread, silences an older worker and makes it return after its current file.
        /// </summary>
        Thread hilo;

        private Button button1;
        private Label label1;
        private TextBox textBox1;
        private Button button2;
        private StatusStrip statusStrip1;
        /// <summary>
        /// The status bar text. Escanear and button2_Click both write here, so the last writer
        /// decides what the user sees.
        /// </summary>
        private ToolStripStatusLabel LEstado;
        private Label label2;
        private PictureBox pictureBox1;
        /// <summary>
        /// The root to scan, either a drive root such as "C:\" from the list or a typed or browsed
        /// folder path. Its starting text "Carpeta" is the value button1_Click treats as "nothing
        /// chosen".
        /// </summary>
        private ComboBox ComboBox1;
        private Button button3;
        /// <summary>
        /// Starts disabled and is enabled only when a scan finishes, so it cannot be used before
        /// there are results to show.
        /// </summary>
        private Button Binforme;
        /// <summary>
        /// The invisible table of known extensions. Escanear reads only cell 0, the extension, of
        /// each row. Cell 1, the description, is never copied to the results.
        /// </summary>
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        /// <summary>
        /// The results grid. Each row holds the matched table extension and the full path of the
        /// file. It starts disabled until Binforme_Click enables it.
        /// </summary>
        private DataGridView dataGridView2;
        private ToolStripSplitButton toolStripSplitButton1;
        private DataGridViewTextBoxColumn extension;
        private DataGridViewTextBoxColumn Archivo;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls are built here. The extension table stays empty until the Load event runs
        /// Form1_Load.
        /// </summary>
        public Fescaneo()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// The whole text of textBox1 is replaced. Nothing is appended. When called from another
        /// thread, the method calls itself again on the UI thread through Invoke and returns at
        /// once, so the assignment runs only on the UI thread.
        /// </summary>
        public void AppendTextBox(string value)
        {
            if (InvokeRequired)
            {
                this.Invoke(new Action<string>(AppendTextBox), new object[] { value });
                return;
            }
            textBox1.Text = value;
            textBox1.Refresh();
        }
        public static void ThreadProc()
        {
           
        }

        /// <summary>
        /// Returns every subfolder under path that can be read, depth-first, with each folder listed
        /// just before its own descendants. The path itself is never in the list.
        /// </summary>
        static List<string> GetAllAccessibleDirectories(string path, string searchPattern)
        {
            // Folders are added here in visiting order. A folder comes first, then the result of
            // the recursive call for it, which gives the depth-first order. For a root holding A
            // (which holds A1) and B, the list is A, A\A1, B.
            List<string> rtn = new List<string>();
           
            try
            {
                // Only the direct children are listed here. Deeper levels come from the recursion
                // below. If this call throws, for example because the path is missing or access is
                // denied, the catch at the end turns the error into null.
                List<string> d = Directory
                            .GetDirectories(path, searchPattern, SearchOption.TopDirectoryOnly)
                            .ToList();
                
                // Returning null rather than an empty list is what callers test for, both here in
                // the recursion and in Escanear.
                if (d == null || d.Count <= 0)
                {
                    return null;
                }
                foreach (var newPath in d)
                {
                    //una subcarpeta que no se puede leer no se lista, así el análisis sigue con las demás
                    try { Directory.EnumerateFileSystemEntries(newPath).Any(); } catch (UnauthorizedAccessException) { continue; }
                    rtn.Add(newPath);
                    // A subfolder without subfolders of its own returns null. The check below
                    // skips that result, but the subfolder itself was already added a line
                    // earlier.
                    var rtn2 = GetAllAccessibleDirectories(newPath, searchPattern);
                    if (rtn2 != null && rtn2.Count > 0)
                    {
                        rtn.AddRange(rtn2);
                    }
                }
                return rtn;
            }
            catch { return null; }

        }

        /// <summary>
        /// Runs on the UI thread. It either starts a new scan or asks the user to pick a root
        /// first. It does not wait for the scan to finish.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // The combo still shows its starting text "Carpeta", so no drive or folder has
                // been picked or typed yet. Any other text, even one that is not a real path, goes
                // to Escanear, which reports the error itself.
                if (ComboBox1.Text != "Carpeta")
                {
                    // The worker overwrites this text with the first file path. It stays visible
                    // only while the folder tree is being listed.
                    textBox1.Text = "Leyendo extensiones de la base de datos...";
                    button2.Focus();
                    LEstado.Text = "Estado > Por favor, espere a que el sistema comience a escanear ...";

                    // Rows from the last scan are removed on the UI thread before the worker
                    // starts, so the new worker never adds to an old list.
                    dataGridView2.Rows.Clear();
                    // The scan runs on its own thread so the form stays responsive and the cancel
                    // button can be clicked. The field hilo holds the thread of the current scan.
                    hilo = new Thread(new ThreadStart(Escanear));
                    //un análisis en marcha no mantiene vivo el programa al cerrar la ventana
                    hilo.IsBackground = true;
                    hilo.Start();
                    // Start is disabled while the scan runs. It is enabled again at the end of
                    // Escanear, or by the cancel button.
                    button1.Enabled = false;
                }
                else
                {
                    LEstado.Text = "Estado > Por favor, Selecciona una unidad a escanear ...";
                    textBox1.Text = "_ Selecciona la unidad antes.";
                }
            }
            catch (ThreadAbortException)
            {
                button1.Enabled = true;
            }


        }//fin button1_Click
       

        /// <summary>
        /// Runs on the worker thread started by button1_Click. It builds the folder list once, then
        /// checks every file in each folder against the whole extension table. It ends in one of
        /// three ways: the summary Invoke, an early return on cancel, or one of the catches.
        /// </summary>
        private void Escanear()
        {
            //este análisis sigue mientras hilo sea el suyo: cancelar, comenzar otro o cerrar la ventana lo cambian
            Thread actual = Thread.CurrentThread;
            // Every exception from this scan is caught by one of the catch clauses below,
            // according to its type and whether this scan is still current.
            try
            {
                //en el caso de iniciar el escaneo la variable cancelar tiene que cambiar a NO
                cancelar = "NO";
                contador = 0;

                // The root is read a single time, so editing the combo while the scan runs does
                // not change what is scanned.
                String rutas = ComboBox1.Text;

                // A non-null list means the root has at least one subfolder that could be listed.
                // Null means no subfolders, or a listing error, and leads to the root-only branch
                // below.
                var directorios = GetAllAccessibleDirectories(rutas, "*");

                if (directorios != null)
                {
                    //con subcarpetas, también se analizan los ficheros de la propia carpeta
                    directorios.Insert(0, rutas);
                    foreach (var sDir in directorios)
                    {

                        // Each folder gets its own DirectoryInfo, and the lambdas below use it to
                        // build the path they show.
                        DirectoryInfo di = new DirectoryInfo(sDir);

                        if (di == null)
                        {
                            break;
                        }
                        else
                        {

                            // Only the files directly in this folder are read, because each
                            // subfolder has its own entry in the list. If a folder cannot be read
                            // at this point, the UnauthorizedAccessException ends the whole scan
                            // through the catch below, not just this folder.
                            FileInfo[] files = di.GetFiles();
                            foreach (FileInfo fi in files)
                            {
                                // Invoke blocks until the UI thread has run the lambda. The worker
                                // therefore moves on only after textBox1 shows this file, and the
                                // match step below depends on that.
                                this.Invoke((MethodInvoker)(() =>
                                {
                                    // A scan that has been cancelled or replaced writes nothing,
                                    // so it cannot overwrite the path shown by a newer scan.
                                    if (hilo != actual) return;
                                    // The shown path is the folder plus the file name. For
                                    // example, folder "D:\Fotos" and file "a.jpg.locky" give
                                    // "D:\Fotos\a.jpg.locky".
                                    this.textBox1.Text = di.ToString() + "\\" + fi.Name;
                                    this.textBox1.Refresh();
                                }));

                                //comprueba las extensiones de ataques ransomware conocidas
                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    //descarta los archivos sin extensión
                                    // A file name with no dot stops the table loop for this file,
                                    // because it has no extension to compare.
                                    if (!fi.Name.Contains(".")) break;

                                    //compara cada valor con la tabla de extensiones y si acierta localiza el fichero
                                    String sospechoso = dataGridView1.Rows[i].Cells[0].Value.ToString();
                                    // The whole file name is kept here. Only its last
                                    // dot-separated segment is compared, two lines further on.
                                    String textosospechoso = fi.Name;
                                    // The tested part is the last extension, the one ransomware
                                    // appends. For example, "foto.jpg.locky" gives "locky".
                                    String[] item = textosospechoso.Split('.');
                                    String s1 = item[item.Length - 1];
                                    // The comparison ignores case, so "INFO.LOCKY" matches the
                                    // "locky" entry and "x.merry" the "MERRY" entry.
                                    if (string.Equals(s1, sospechoso, StringComparison.OrdinalIgnoreCase))
                                    {
                                        // The table holds repeats such as "enc" three times, so
                                        // the loop stops at the first matching row and a file
                                        // counts and lists once.
                                        // textBox1.Text still holds the full path of this file,
                                        // because the Invoke above is synchronous and has already
                                        // written it.
                                        this.Invoke((MethodInvoker)(() =>
                                        {
                                            if (hilo != actual) return;
                                            // The count goes up on the UI thread in the same step
                                            // that adds the row. The final status number therefore
                                            // equals the number of rows this scan added.
                                            contador++;
                                            // The first value is the extension as it is spelled in
                                            // the table, not in the file name. "INFO.LOCKY" is
                                            // listed under "locky".
                                            dataGridView2.Rows.Add(sospechoso, textBox1.Text);
                                            dataGridView2.ForeColor = Color.Black;
                                            dataGridView2.ReadOnly = false;
                                        }));
                                        break;
                                    }
                                }
                                //si el escaneo va muy acelerado hay que ralentizarlo para observar las actividades
                                Thread.Sleep(10);
                                // Cancellation is checked only here, after the pause, so a stop
                                // takes effect once the current file's table comparison is
                                // complete. The folder listing done at the start cannot be
                                // interrupted.
                                if (cancelar == "SI" || hilo != actual)
                                {
                                    // Returning here skips the summary Invoke. The status text and
                                    // button1 keep whatever the cancel button or the newer scan
                                    // set.
                                    return;
                                }

                            }//fin foreach de lista de archivos


                        }
                    }//fin foreach de lista de directorios
                }
                else
                {
                    // Reached when the root has no listable subfolders. Only the files directly in
                    // the root are checked, and each one follows the same steps as in the branch
                    // above.
                    DirectoryInfo di = new DirectoryInfo(rutas);

                    if (di != null)
                    {

                        // For a path that does not exist, this throws DirectoryNotFoundException,
                        // an IOException, which the catch below reports as a missing path or drive
                        // not ready.
                        FileInfo[] files = di.GetFiles();
                        foreach (FileInfo fi in files)
                        {
                            this.Invoke((MethodInvoker)(() =>
                            {
                                if (hilo != actual) return;
                                this.textBox1.Text = di.ToString() + "\\" + fi.Name;
                                this.textBox1.Refresh();
                            }));

                            //comprueba las extensiones de ataques ransomware conocidas
                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {

                                //compara cada valor con la tabla de extensiones y si acierta localiza el fichero
                                String sospechoso = dataGridView1.Rows[i].Cells[0].Value.ToString();
                                String textosospechoso = fi.Name;
                                // The same rule as in the other branch. A name with no dot leaves
                                // the table loop at its first row.
                                if (!textosospechoso.Contains(".")) break;
                                String[] item = textosospechoso.Split('.');
                                // The result is the same last extension as in the subfolder
                                // branch. For example, "a.b.c" gives "c".
                                String s1 = item[item.Length - 1];
                                // The comparison ignores case here as well, so both branches match
                                // the same files.
                                if (string.Equals(s1, sospechoso, StringComparison.OrdinalIgnoreCase))
                                {
                                    // Counting and listing happen together on the UI thread, and
                                    // only while this scan is still the current one.
                                    this.Invoke((MethodInvoker)(() =>
                                    {
                                        if (hilo != actual) return;
                                        contador++;
                                        dataGridView2.Rows.Add(sospechoso, textBox1.Text);
                                    }));
                                    break;
                                }

                            }

                            //si el escaneo va muy acelerado hay que ralentizarlo para observar las actividades
                            Thread.Sleep(10);
                            // The same per-file check as in the subfolder branch. Either a cancel
                            // or a newer scan ends this one without a summary.
                            if (cancelar == "SI" || hilo != actual)
                            {
                                return;
                            }

                        }//fin foreach directorios

                    }

                }//fin segunda capa else

                // Reached only when every file was checked without a cancel or an exception. This
                // one Invoke updates all the controls for the end of the scan.
                this.Invoke((MethodInvoker)(() =>
                {
                    // A scan replaced during its last file still reaches this point, and this
                    // check keeps it from overwriting the newer scan's state.
                    if (hilo != actual) return;
                    //para que se muestren todos los resultados en el escaneo
                    dataGridView2.ScrollBars = ScrollBars.Both;
                    dataGridView2.ReadOnly = false;

                    dataGridView2.PerformLayout();

                    // The first status text is replaced a few lines below by the one with the
                    // count. Only textBox1 keeps the "finished" message.
                    textBox1.Text = "Finalizado con éxito.";
                    LEstado.Text = "Estado > Escaneo Finalizado con éxito.";

                    // Binforme has to be enabled before the PerformClick below, because
                    // PerformClick on a disabled button does nothing.
                    Binforme.Enabled = true;
                    button1.Enabled = true;

                    // With three matches this shows "Estado > Ficheros sospechosos encontrados 3".
                    // With none it ends in 0.
                    LEstado.Text = "Estado > Ficheros sospechosos encontrados " + contador.ToString();
                    Binforme.Focus();
                    // This runs Binforme_Click, which enables dataGridView2, so the results can be
                    // scrolled and selected without a click from the user.
                    Binforme.PerformClick();
                    dataGridView2.Refresh();
                    dataGridView2.Update();
                }));
            }
            catch (Exception) when (hilo != actual)
            {
                //análisis cancelado, sustituido por otro o ventana cerrada: ya no hay nada que mostrar
            }
            catch (UnauthorizedAccessException)
            {
                // Raised when a folder in the list, or the root, cannot be read. Binforme stays
                // disabled, so the partial results grid is not enabled.
                this.Invoke((MethodInvoker)(() =>
                {
                    LEstado.Text = "Acceso al directorio denegado. Por favor, escale permisos. Proceso Abortado. ";
                    button1.Enabled = true;
                    Binforme.Focus();
                    dataGridView2.Refresh();
                }));
            }
            catch (Exception ex) when (ex is IOException || ex is ArgumentException)
            {
                //ruta vacía o que no existe, o unidad no preparada
                this.Invoke((MethodInvoker)(() =>
                {
                    // Only the status bar and button1 are updated. textBox1 keeps the last path or
                    // message it showed.
                    LEstado.Text = "Estado > No se encuentra la ruta o la unidad no está preparada. Proceso Abortado. ";
                    button1.Enabled = true;
                }));
            }
            catch (ThreadAbortException)
            {
                this.Invoke((MethodInvoker)(() => button1.Enabled = true));
            }
        }//fin Escanear

        /// <summary>
        /// The result holds the logical drive root strings, such as "C:\".
        /// </summary>
        public string[] ListAllDrives()
        {
            return Directory.GetLogicalDrives();
        }
        //carga la tabla de extensiones conocidas
        private void Form1_Load(object sender, EventArgs e)
        {
            
            // This switches off the cross-thread check, so that Escanear can read ComboBox1
            // and dataGridView1 from its worker thread. Every change to the controls goes through
            // Invoke.
            CheckForIllegalCrossThreadCalls = false;
            //agrega valores a la celda
            int rowIndex = dataGridView1.Rows.Add();
            // The first row is added empty and then filled by column name. The rows below pass
            // their values in column order, extension first, then description.
            dataGridView1.Rows[rowIndex].Cells["Column1"].Value = "micro";
            dataGridView1.Rows[rowIndex].Cells["Column2"].Value = "TeslaCrypt 3.0 ransomware encrypted data";
            // Later entries are compared in the order they are added, and only the first match per
            // file is reported. The position of a repeated extension therefore does not change
            // which files are found.
            dataGridView1.Rows.Add("zepto", "Locky ransomware affected data");
            dataGridView1.Rows.Add("cerber", "Cerber ransomware affected data");
            dataGridView1.Rows.Add("locky", "Locky ransomware affected data");
            dataGridView1.Rows.Add("cerber3", "Cerber 3 ransomware affected data");
            dataGridView1.Rows.Add("cryp1", "CryptXXX ransomware affected data");
            dataGridView1.Rows.Add("mole", "CryptoMix (variant) ransomware affected data");
            dataGridView1.Rows.Add("onion", "Dharma ransomware affected data");
            dataGridView1.Rows.Add("axx", "AxCrypt encrypted data");
            dataGridView1.Rows.Add("osiris", "Locky (variant) ransomware affected data");
            dataGridView1.Rows.Add("crypz", "CryptXXX ransomware affected data");
            dataGridView1.Rows.Add("crypt", "Scatter ransomware affected data");
            dataGridView1.Rows.Add("locked", "Various ransomware affected data");
            dataGridView1.Rows.Add("odin", "Locky ransomware affected file");
            dataGridView1.Rows.Add("ccc", "TeslaCrypt or Cryptowall encrypted data");
            dataGridView1.Rows.Add("cerber2", "Cerber 2 ransomware affected file");
            dataGridView1.Rows.Add("sage", "Sage ransomware affected data");
            dataGridView1.Rows.Add("globe", "Globe ransomware affected file");
            dataGridView1.Rows.Add("exx", "Alpha Crypt encrypted file");
            dataGridView1.Rows.Add("good", "Scatter ransomware affected file");
            dataGridView1.Rows.Add("wallet", "Globe 3 (variant) ransomware affected file");
            dataGridView1.Rows.Add("1txt", "Enigma ransomware affected file");
            dataGridView1.Rows.Add("decrypt2017", "Globe 3 ransomware affected file");
            dataGridView1.Rows.Add("encrypt", "Alpha ransomware affected file");
            dataGridView1.Rows.Add("ezz", "Alpha Crypt virus encrypted data");
            dataGridView1.Rows.Add("zzzzz", "Locky ransomware affected data");
            // Matching ignores case, so an upper-case entry such as this one also finds
            // "file.merry".
            dataGridView1.Rows.Add("MERRY", "Merry X-Mas ransomware affected file");
            dataGridView1.Rows.Add("enciphered", "Malware (ransomware) encoded file");
            dataGridView1.Rows.Add("r5a", "7ev3n ransomware affected file");
            dataGridView1.Rows.Add("aesir", "Locky ransomware affected data");
            dataGridView1.Rows.Add("ecc", "Cryptolocker or TeslaCrypt virus encrypted file");
            dataGridView1.Rows.Add("enigma", "Coverton ransomware affected file");
            dataGridView1.Rows.Add("cryptowall", "Encrypted file by Cryptowall ransomware");
            dataGridView1.Rows.Add("encrypted", "Various ransomware affected file");
            dataGridView1.Rows.Add("loli", "LOLI RanSomeWare ransomware affected file");
            dataGridView1.Rows.Add("breaking_bad", "Files1147@gmail(.)com ransomware affected file");
            dataGridView1.Rows.Add("coded", "Anubis ransomware affected file");
            dataGridView1.Rows.Add("ha3", "El-Polocker affected file");
            dataGridView1.Rows.Add("damage", "Damage ransomware affected file");
            dataGridView1.Rows.Add("wcry", "WannaCry ransomware affected file");
            dataGridView1.Rows.Add("lol!", "GPCode ransomware affected file");
            dataGridView1.Rows.Add("cryptolocker", "CryptoLocker encrypted file");
            dataGridView1.Rows.Add("dharma", "CrySiS ransomware affected file");
            dataGridView1.Rows.Add("MRCR1", "Merry X-Mas ransomware affected file");
            dataGridView1.Rows.Add("sexy", "PayDay ransomware affected files");
            dataGridView1.Rows.Add("crjoker", "CryptoJoker ransomware affected file");
            dataGridView1.Rows.Add("fantom", "Fantom ransomware affected file");
            dataGridView1.Rows.Add("keybtc@inbox_com", "KeyBTC ransomware affected file");
            dataGridView1.Rows.Add("rrk", "Radamant v2 ransomware affected file");
            dataGridView1.Rows.Add("legion", "Legion ransomware affected file");
            dataGridView1.Rows.Add("kratos", "KratosCrypt ransomware affected file");
            dataGridView1.Rows.Add("LeChiffre", "LeChiffre ransomware affected file");
            dataGridView1.Rows.Add("kraken", "Rakhni ransomware affected file");
            dataGridView1.Rows.Add("zcrypt", "ZCRYPT ransomware affected file");
            dataGridView1.Rows.Add("maya", "HiddenTear (variant) ransomware affected file");
            // "enc" appears again further down. The first of its rows stops the comparison loop,
            // so the later ones are never reached for that extension.
            dataGridView1.Rows.Add("enc", "TorrentLocker ransomware affected file");
            dataGridView1.Rows.Add("file0locked", "Evil ransomware affected file");
            dataGridView1.Rows.Add("crinf", "DecryptorMax or CryptInfinite ransomware affected file");
            dataGridView1.Rows.Add("serp", "Serpent (variant) ransomware affected file");
            dataGridView1.Rows.Add("keybtc@inbox_com", "KeyBTC ransomware affected file");
            dataGridView1.Rows.Add("rrk", "Radamant v2 ransomware affected file");
            dataGridView1.Rows.Add("legion", "Legion ransomware affected file");
            dataGridView1.Rows.Add("kratos", "KratosCrypt ransomware affected file");
            dataGridView1.Rows.Add("LeChiffre", "LeChiffre ransomware affected file");
            dataGridView1.Rows.Add("kraken", "Rakhni ransomware affected file");
            dataGridView1.Rows.Add("zcrypt", "ZCRYPT ransomware affected file");
            dataGridView1.Rows.Add("maya", "HiddenTear (variant) ransomware affected file");
            dataGridView1.Rows.Add("enc", "TorrentLocker ransomware affected file");
            dataGridView1.Rows.Add("file0locked", "	Evil ransomware affected file");
            dataGridView1.Rows.Add("crinf", "DecryptorMax or CryptInfinite ransomware affected file");
            dataGridView1.Rows.Add("serp", "Serpent (variant) ransomware affected file");
            dataGridView1.Rows.Add("potato", "Potato ransomware affected file");
            dataGridView1.Rows.Add("ytbl", "Troldesh (variant) ransomware affected file");
            dataGridView1.Rows.Add("surprise", "Surprise ransomware affected file");
            dataGridView1.Rows.Add("angelamerkel", "Angela Merkel ransomware affected file");
            dataGridView1.Rows.Add("windows10", "Shade ransomware affected file");
            dataGridView1.Rows.Add("lesli", "CryptoMix ransomware affected file");
            dataGridView1.Rows.Add("serpent", "Serpent ransomware affected file");
            dataGridView1.Rows.Add("PEGS1", "Merry X-Mas ransomware affected file");
            dataGridView1.Rows.Add("dale", "Chip ransomware affected file");
            dataGridView1.Rows.Add("pdcr", "PadCrypt Ransomware script");
            dataGridView1.Rows.Add("zzz", "TeslaCrypt ransomware encrypted file");
            dataGridView1.Rows.Add("xyz", "TeslaCrypt ransomware encrypted file");
            dataGridView1.Rows.Add("1cbu1", "Princess Locker ransomware affected file");
            dataGridView1.Rows.Add("venusf", "Venus Locker ransomware affected file");
            dataGridView1.Rows.Add("coverton", "Coverton ransomware affected file");
            dataGridView1.Rows.Add("thor", "Locky ransomware affected file");
            dataGridView1.Rows.Add("rnsmwr", "Gremit ransomware affected file");
            dataGridView1.Rows.Add("evillock", "Evil-JS (variant) ransomware affected file");
            dataGridView1.Rows.Add("R16m01d05", "Ransomware affected data");
            dataGridView1.Rows.Add("wflx", "WildFire ransomware affected file");
            dataGridView1.Rows.Add("nuclear55", "Nuke ransomware affected file");
            dataGridView1.Rows.Add("darkness", "Rakhni ransomware affected file");
            dataGridView1.Rows.Add("encr", "FileLocker ransomware affected file");
            dataGridView1.Rows.Add("rekt", "HiddenTear (variant) ransomware affected file");
            dataGridView1.Rows.Add("kernel_time", "KeRanger OS X ransomware");
            dataGridView1.Rows.Add("zyklon", "ZYKLON ransomware affected file");
            dataGridView1.Rows.Add("Dexter", "Troldesh (variant) ransomware affected file");
            dataGridView1.Rows.Add("locklock", "LockLock ransomware affected file");
            dataGridView1.Rows.Add("cry", "CryLocker ransomware affected file");
            dataGridView1.Rows.Add("VforVendetta", "Samsam (variant) ransomware affected file");
            dataGridView1.Rows.Add("btc", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("raid10", "Globe [variant] ransomware affected file");
            dataGridView1.Rows.Add("dCrypt", "DummyLocker ransomware affected file");
            dataGridView1.Rows.Add("zorro", "Zorro ransomware affected file");
            dataGridView1.Rows.Add("AngleWare", "HiddenTear/MafiaWare (variant) ransomware affected file");
            dataGridView1.Rows.Add("EnCiPhErEd", "Xorist Ransomware affected file");
            dataGridView1.Rows.Add("purge", "Globe ransomware affected file");
            // This entry contains dots, so it can never equal the single segment that
            // Escanear takes from a name.
            dataGridView1.Rows.Add("realfs0ciety@sigaint.org.fs0ciety", "Fsociety ransomware affected file");
            dataGridView1.Rows.Add("shit", "Locky ransomware affected file");
            dataGridView1.Rows.Add("atlas", "Atlas ransomware affected file");
            dataGridView1.Rows.Add("exotic", "Exotic ransomware affected file");
            dataGridView1.Rows.Add("crypted", "Nemucod ransomware affected file");
            dataGridView1.Rows.Add("padcrypt", "PadCrypt ransomware affected file");
            dataGridView1.Rows.Add("xxx", "TeslaCrypt 3.0 ransomware encrypted file");
            dataGridView1.Rows.Add("hush", "Jigsaw ransomware affected file");
            dataGridView1.Rows.Add("bin", "Alpha/Alfa ransomware affected file");
            dataGridView1.Rows.Add("vbransom", "VBRansom 7 ransomware affected file");
            dataGridView1.Rows.Add("RMCM1", "Merry X-Mas ransomware affected file");
            dataGridView1.Rows.Add("cryeye", "DoubleLocker ransomware affected datae");
            dataGridView1.Rows.Add("unavailable", "Al-Namrood ransomware affected file");
            dataGridView1.Rows.Add("braincrypt", "Braincrypt ransomware affected file");
            dataGridView1.Rows.Add("fucked", "Manifestus ransomware affected file");
            dataGridView1.Rows.Add("crypte", "Jigsaw (variant) ransomware affected file");
            dataGridView1.Rows.Add("_AiraCropEncrypted", "AiraCrop Ransomware affecte file");
            dataGridView1.Rows.Add("stn", "Satan ransomware affected file");
            dataGridView1.Rows.Add("paym", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("spora", "Spora ransomware affected file");
            dataGridView1.Rows.Add("RARE1", "Merry X-Mas ransomware affected file");
            dataGridView1.Rows.Add("alcatraz", "Alcatraz Locker ransomware affected file");
            dataGridView1.Rows.Add("pzdc", "Scatter ransomware affected file");
            dataGridView1.Rows.Add("aaa", "	TeslaCrypt ransomware encrypted file");
            dataGridView1.Rows.Add("encrypted", "Donald Trump ransomware affected file");
            dataGridView1.Rows.Add("ttt", "TeslaCrypt 3.0 ransomware encrypted file");
            dataGridView1.Rows.Add("odcodc", "ODCODC ransomware affected file");
            dataGridView1.Rows.Add("vvv", "TeslaCrypt 3.0 ransomware encrypted file");
            dataGridView1.Rows.Add("ruby", "Ruby ransomware affected file");
            dataGridView1.Rows.Add("pays", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("comrade", "Comrade ransomware affected file");
            dataGridView1.Rows.Add("enc", "Cryptorium ransomware affected file");
            dataGridView1.Rows.Add("abc", "TeslaCrypt ransomware encrypted file");
            dataGridView1.Rows.Add("xxx", "help_dcfile ransomware affected file");
            dataGridView1.Rows.Add("antihacker2017", "Xorist (variant) Ransomware affected file");
            dataGridView1.Rows.Add("herbst", "Herbst ransomware affacted file");
            dataGridView1.Rows.Add("szf", "SZFLocker ransomware affected file");
            dataGridView1.Rows.Add("rekt", "RektLocker ransomware affected file");
            dataGridView1.Rows.Add("bript", "BadEncriptor ransomware affected file");
            dataGridView1.Rows.Add("crptrgr", "CryptoRoger ransomware affected file");
            dataGridView1.Rows.Add("kkk", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("rdm", "Radamant ransomware affected file");
            dataGridView1.Rows.Add("vindows", "Vindows Locker ransomware affected file");
            dataGridView1.Rows.Add("helpmeencedfiles", "Samas/SamSam ransomware affected file");
            dataGridView1.Rows.Add("hnumkhotep", "Globe 3 ransomware affected file");
            dataGridView1.Rows.Add("CCCRRRPPP", "Unlock92 ransomware affected file");
            dataGridView1.Rows.Add("kyra", "Globe ransomware affected file");
            dataGridView1.Rows.Add("fun", "	Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("rip", "KillLocker ransomware affected file");
            dataGridView1.Rows.Add("73i87A", "Xorist Ransomware affected file");
            dataGridView1.Rows.Add("bitstak", "Bitstak ransomware affected file");
            dataGridView1.Rows.Add("kernel_complete", "KeRanger OS X ransomware file");
            dataGridView1.Rows.Add("payrms", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("a5zfn", "Alma Locker ransomware affected file");
            dataGridView1.Rows.Add("perl", "Bart ransomware affected file");
            dataGridView1.Rows.Add("noproblemwedecfiles", "	Samas/SamSam ransomware affected file");
            dataGridView1.Rows.Add("lcked", "Jigsaw (variant) ransomware affected file");
            dataGridView1.Rows.Add("p5tkjw", "Xorist Ransomware affected file");
            dataGridView1.Rows.Add("paymst", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("magic", "Magic ransomware affected file");
            dataGridView1.Rows.Add("payms", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("d4nk", "PyL33T ransomware affected file");
            dataGridView1.Rows.Add("SecureCrypted", "Apocalypse ransomware affected file");
            dataGridView1.Rows.Add("paymts", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("kostya", "Kostya ransomware affected file");
            dataGridView1.Rows.Add("paymst", "Coverton ransomware affected file");
            dataGridView1.Rows.Add("lovewindows", "Globe (variant) ransomware affected file");
            dataGridView1.Rows.Add("madebyadam", "Roga ransomware affected file");
            dataGridView1.Rows.Add("powerfulldecrypt", "Samas/SamSam ransomware affected file");
            dataGridView1.Rows.Add("gefickt", "Jigsaw (variant) ransomware affected file");
            dataGridView1.Rows.Add("kernel_pid", "KeRanger OS X ransomware file");
            dataGridView1.Rows.Add("ifuckedyou", "SerbRansom ransomware affected file");
            dataGridView1.Rows.Add("grt", "Karmen HiddenTear (variant) ransomware affected file");
            dataGridView1.Rows.Add("conficker", "Conficker ransomware affected file");
            dataGridView1.Rows.Add("edgel", "EdgeLocker ransomware affected file");
            dataGridView1.Rows.Add("PoAr2w", "Xorist Ransomware affected file");
            dataGridView1.Rows.Add("oops", "Marlboro ransomware affected file");
            dataGridView1.Rows.Add("adk", "Angry Duck ransomware affected file");
            dataGridView1.Rows.Add("encrypted", "KeRanger OS X ransomware affected file");
            dataGridView1.Rows.Add("Whereisyourfiles", "Samas/SamSam ransomware affected file");
            dataGridView1.Rows.Add("czvxce", "Coverton ransomware affected file");
            dataGridView1.Rows.Add("madebyadam", "Coverton ransomware affected file");
            dataGridView1.Rows.Add("theworldisyours", "	Samas/SamSam ransomware affected file");
            dataGridView1.Rows.Add("info", "PizzaCrypts Ransomware affected file");
            dataGridView1.Rows.Add("razy", "Razy ransomware affected file");
            dataGridView1.Rows.Add("rmd", "Zeta ransomware affected file");
            dataGridView1.Rows.Add("fun", "Jigsaw (variant) ransomware affected file");
            dataGridView1.Rows.Add("kimcilware", "	KimcilWare ransomware affected file");
            dataGridView1.Rows.Add("paymrss", "Jigsaw Ransomware affected file");
            dataGridView1.Rows.Add("dxxd", "DXXD ransomware affected file");
            dataGridView1.Rows.Add("pec", "PEC 2017 ransomware affected file");
            dataGridView1.Rows.Add("rokku", "Rokku ransomware affected file");
            dataGridView1.Rows.Add("lock93", "Lock93 ransomware affected file");
            dataGridView1.Rows.Add("vxlock", "vxLock ransomware affected file");
            dataGridView1.Rows.Add("pubg", "PUBG ransomware affected data");
            // The table is complete when Load returns, which happens before Shown and before any
            // scan can start.
            dataGridView1.Rows.Add("crab", "GandCrab ransomware affected data");                        

        }//end form1

        //botón cancelar todos los procesos en curso
        private void button2_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread and never waits for the worker. It only changes the shared
            // fields and the controls it owns.
            try
            {
                textBox1.Text = "";
                // Only the running worker reads this flag, after each file. A scan started right
                // after this resets it to "NO", so from then on the old worker stops only because
                // of the hilo check.
                cancelar = "SI";
                // Start is enabled again at once. A scan started before the old worker reaches its
                // check gets a new hilo, and the old worker then returns without writing anything.
                button1.Enabled = true;
                // This text remains, because a cancelled worker returns without running the
                // summary Invoke.
                LEstado.Text = "Estado > Análisis cancelado.";
                
                // The running scan is no longer the current one, so it stops at its next check and
                // writes nothing more, even if another scan is started at once.
                hilo = null;
              

            }
            catch (ThreadAbortException )
            {
                textBox1.Text = "";
                cancelar = "SI";
                button1.Enabled = true;
                LEstado.Text = "Estado > Análisis cancelado.";
                
                hilo = null;

                
            }
        }//fin button2_Click

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs once, when the form is first shown. It adds every drive the system reports,
        /// including drives that may not be ready; those fail later in Escanear with the "no
        /// preparada" message.
        /// </summary>
        private void Fescaneo_Shown(object sender, EventArgs e)
        {
            DriveInfo[] allDrives = DriveInfo.GetDrives();

            foreach (var drive in allDrives)
            {
                // RootDirectory gives entries such as "C:\", which can be passed directly as the
                // scan root.
                ComboBox1.Items.Add(drive.RootDirectory.ToString());
            }
            ComboBox1.ForeColor = Color.Black;
            ComboBox1.Refresh();
            ComboBox1.Focus();
        }

        /// <summary>
        /// Lets the user pick any folder as the scan root in place of a whole drive.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            using (var folderDialog = new FolderBrowserDialog())  
            {

                DialogResult result = folderDialog.ShowDialog();  

                // A cancelled dialog or an empty selection leaves the combo's text unchanged.
                if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(folderDialog.SelectedPath))
                {
                    //Select all files from the selected directory
                    string[] files = Directory.GetFiles(folderDialog.SelectedPath);
                   
                    //selecciona la carpeta
                    ComboBox1.Text = folderDialog.SelectedPath;
                }
            }


        }

        /// <summary>
        /// Enables the results grid, which starts disabled. The end of a scan calls this through
        /// PerformClick.
        /// </summary>
        private void Binforme_Click(object sender, EventArgs e)
        {
            dataGridView2.Enabled = true;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A click on a result cell only redraws the grid and its editing state. No data changes
        /// here.
        /// </summary>
        private void DataGridView2_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView2.Refresh();
            dataGridView2.Update();
            //refrescamos
            dataGridView2.RefreshEdit();          
        }

        protected override void Dispose(bool disposing)
        {
            //al cerrar la ventana, el análisis en curso se detiene
            hilo = null;
            // components is disposed only when it was created and when the call comes from
            // Dispose() rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and connects its events: button1 to button1_Click,
        /// button2 to button2_Click, button3 to the folder picker, and Load and Shown to Form1_Load
        /// and Fescaneo_Shown. It also sets the starting states the rest of the form depends on:
        /// ComboBox1 text "Carpeta", Binforme and dataGridView2 disabled, and dataGridView1 hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Fescaneo));
            this.button1 = new Button();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.button2 = new Button();
            this.statusStrip1 = new StatusStrip();
            this.toolStripSplitButton1 = new ToolStripSplitButton();
            this.LEstado = new ToolStripStatusLabel();
            this.label2 = new Label();
            this.pictureBox1 = new PictureBox();
            this.ComboBox1 = new ComboBox();
            this.button3 = new Button();
            this.Binforme = new Button();
            this.dataGridView1 = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.dataGridView2 = new DataGridView();
            this.extension = new DataGridViewTextBoxColumn();
            this.Archivo = new DataGridViewTextBoxColumn();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new Point(91, 39);
            this.button1.Name = "button1";
            this.button1.Size = new Size(186, 33);
            this.button1.TabIndex = 0;
            this.button1.Text = "Comenzar análisis rápido";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(20, 89);
            this.label1.Name = "label1";
            this.label1.Size = new Size(165, 25);
            this.label1.TabIndex = 1;
            this.label1.Text = "Archivo analizado del sistema";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = Color.Black;
            this.textBox1.ForeColor = Color.White;
            this.textBox1.Location = new Point(23, 117);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new Size(704, 122);
            this.textBox1.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.Location = new Point(283, 39);
            this.button2.Name = "button2";
            this.button2.Size = new Size(67, 33);
            this.button2.TabIndex = 3;
            this.button2.Text = "cancelar";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripSplitButton1,
            this.LEstado});
            this.statusStrip1.Location = new Point(0, 524);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(755, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButton1.Image = SYVETOR.Properties.Resources.status;
            this.toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new Size(32, 20);
            this.toolStripSplitButton1.Text = "toolStripSplitButton1";
            // 
            // LEstado
            // 
            this.LEstado.BackColor = Color.Transparent;
            this.LEstado.Name = "LEstado";
            this.LEstado.Size = new Size(172, 17);
            this.LEstado.Text = "Estado > Es espera de acciones.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(88, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(433, 16);
            this.label2.TabIndex = 5;
            this.label2.Text = "Búsqueda heurística de posibles archivos infectados con Ransomware ";
            this.label2.Click += new EventHandler(this.label2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = SYVETOR.Properties.Resources.scanner;
            this.pictureBox1.Location = new Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(70, 69);
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // ComboBox1
            // 
            this.ComboBox1.BackColor = Color.White;
            this.ComboBox1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ComboBox1.ForeColor = Color.Black;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new Point(213, 87);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new Size(514, 24);
            this.ComboBox1.TabIndex = 7;
            this.ComboBox1.Text = "Carpeta";
            this.ComboBox1.SelectedIndexChanged += new EventHandler(this.ComboBox1_SelectedIndexChanged);
            // 
            // button3
            // 
            this.button3.Image = SYVETOR.Properties.Resources.secure;
            this.button3.ImageAlign = ContentAlignment.MiddleLeft;
            this.button3.Location = new Point(613, 39);
            this.button3.Name = "button3";
            this.button3.Size = new Size(114, 28);
            this.button3.TabIndex = 8;
            this.button3.Text = "Carpeta";
            this.button3.TextAlign = ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click_1);
            // 
            // Binforme
            // 
            this.Binforme.Enabled = false;
            this.Binforme.Image = SYVETOR.Properties.Resources.HD_led_red1;
            this.Binforme.ImageAlign = ContentAlignment.MiddleLeft;
            this.Binforme.Location = new Point(491, 39);
            this.Binforme.Name = "Binforme";
            this.Binforme.Size = new Size(116, 28);
            this.Binforme.TabIndex = 9;
            this.Binforme.Text = "Informe...";
            this.Binforme.TextAlign = ContentAlignment.MiddleRight;
            this.Binforme.UseVisualStyleBackColor = true;
            this.Binforme.Click += new EventHandler(this.Binforme_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = Color.White;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Location = new Point(695, 9);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new Size(32, 24);
            this.dataGridView1.TabIndex = 10;
            this.dataGridView1.Visible = false;
            // 
            // Column1
            // 
            dataGridViewCellStyle2.BackColor = Color.RosyBrown;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column1.HeaderText = "Extension";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.BackColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "Descripcion";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToOrderColumns = true;
            this.dataGridView2.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridView2.BackgroundColor = SystemColors.ButtonFace;
            this.dataGridView2.BorderStyle = BorderStyle.Fixed3D;
            this.dataGridView2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new DataGridViewColumn[] {
            this.extension,
            this.Archivo});
            this.dataGridView2.Enabled = false;
            this.dataGridView2.GridColor = SystemColors.Control;
            this.dataGridView2.Location = new Point(23, 245);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Resizable = DataGridViewTriState.True;
            this.dataGridView2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new Size(704, 257);
            this.dataGridView2.TabIndex = 11;
            this.dataGridView2.CellContentClick += new DataGridViewCellEventHandler(this.DataGridView2_CellContentClick);
            // 
            // extension
            // 
            this.extension.HeaderText = "Extension";
            this.extension.Name = "extension";
            this.extension.Width = 78;
            // 
            // Archivo
            // 
            this.Archivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Archivo.HeaderText = "Archivo";
            this.Archivo.Name = "Archivo";
            this.Archivo.ReadOnly = true;
            // 
            // Fescaneo
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(755, 546);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Binforme);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.ComboBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Fescaneo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = ":: Escaner de Ransomware -- Update 2023";
            this.TopMost = true;
            this.Load += new EventHandler(this.Form1_Load);
            this.Shown += new EventHandler(this.Fescaneo_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
