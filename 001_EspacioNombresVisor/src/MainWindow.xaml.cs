/*
 * A WPF main window that views PDF files with the Syncfusion viewer and also edits, converts and
 * reads them. Documents reach the viewer from a file dialog, drag and drop, a startup value in
 * Variables.parametro, a search window or a history grid; after each load, DocumentLoaded updates
 * the status labels and tries to restore a saved page. The current page is appended as "path#page"
 * to a text file in a fixed folder on C: when the window closes or the viewer unloads.
 * RestaurarUltimaPagina reads that file newest-first, and CargarHistorial reads it to fill the
 * history grid. Other handlers work on the current file by rebuilding its path from DocumentInfo:
 * they merge, compress, watermark, clear metadata, extract page text for the clipboard or speech,
 * or start external executables, some on a background task behind a ProgressDialog.
 */
using Syncfusion.Windows.PdfViewer;
using Syncfusion.Windows.Shared;
using Syncfusion.Windows.Tools.Controls;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Security;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using Syncfusion.SfSkinManager;
using Microsoft.Win32;
using System.Diagnostics;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Speech.Synthesis;
using System.Windows.Input;
using PdfPageBase = Syncfusion.Pdf.PdfPageBase;
using System.Net;
using System.Windows.Media;
using System.Linq;
using UserControl = System.Windows.Controls.UserControl;
using Button = System.Windows.Controls.Button;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Text;
using System.Data;
using Syncfusion.UI.Xaml.Grid;
using System.ComponentModel;
using System.IO;
using SizeF = System.Drawing.SizeF;
using RectangleF = System.Drawing.RectangleF;
using PointF = System.Drawing.PointF;
using Outlook = Microsoft.Office.Interop.Outlook;

namespace EspacioNombresVisor
{
    public partial class MainWindow
    {
        /// <summary>
        /// Sets the Spanish culture, points the viewer's localization at this assembly's resources,
        /// builds the XAML and hooks Loaded, so startup loading waits until the controls exist.
        /// </summary>
        public MainWindow()
        {
            // Set before InitializeComponent, so controls created from the markup are built under
            // es-ES; number and date text such as the megabyte figure and metadata dates later
            // follow Spanish formatting.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("es-ES");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es-ES");
            // Tells the Syncfusion viewer to take its localized strings from this assembly under
            // the given resource base name, instead of its built-in texts.
            PdfViewerLocalizationResourceAccessor.Instance.SetResources(
                typeof(MainWindow).Assembly,
                "WpfApp1.Resources"
            );

            InitializeComponent();
            // Makes the Syncfusion skin manager apply its styles across the whole application, not
            // only to the elements given to SetVisualStyle.
            SfSkinManager.ApplyStylesOnApplication = true;
            // Deferred to Loaded because VisorPDF and BarraMenus must be fully created before a
            // document is loaded or a style is applied.
            this.Loaded += MainWindow_Loaded;
        }

        /// <summary>
        /// Styles the ribbon, then opens the document named by Variables.parametro when it is
        /// non-empty and jumps to the page remembered for that path.
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            SfSkinManager.SetVisualStyle(BarraMenus, (VisualStyles)12);
            // An empty parametro means no file was handed in at start, so the window stays on the
            // logo and status screen.
            if (Variables.parametro != "")
            {
                VisorPDF.Load(Variables.parametro);
                // Restoring right after Load uses the same path string that GuardarPaginaEnArchivo
                // wrote, so the match in the history file is an exact string comparison after
                // trimming.
                RestaurarUltimaPagina(Variables.parametro);
                VisorPDF.UpdateLayout();
                VisorPDF.InvalidateVisual();
            }
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("www.visor-autor.example");
        }

        private void PdfViewerControl_ContextMenuOpening(object sender, System.Windows.Controls.ContextMenuEventArgs e)
        {
        }

        /// <summary>
        /// Runs after every successful load: it hides the logo and the history panel, shows the
        /// path and size in both status labels, and then tries to restore the remembered page.
        /// </summary>
        private void PdfViewerControl_DocumentLoaded(object sender, EventArgs args)
        {
            Logo.Visibility = Visibility.Hidden;
            SfHistorial.Visibility = Visibility.Hidden;
            MiGrid.Visibility = Visibility.Hidden;
            BCerrar.Visibility = Visibility.Hidden;
            Lhisto.Visibility = Visibility.Hidden;
            // The full path is built by plain concatenation of FilePath and FileName, the same way
            // every handler in this class rebuilds the current file's path.
            string fileName = VisorPDF.DocumentInfo.FileName;
            string folder = VisorPDF.DocumentInfo.FilePath;
            string archivo = folder + fileName;
            // Read from disk, so the size shown is that of the file as saved, not of any in-memory
            // change.
            double size = GetFileSizeInMegabytes(archivo);
            // The "double click" hint refers to Lestado_MouseDoubleClick, which opens Explorer
            // with this same file selected.
            Lestado.Content = "Estado > Ruta del fichero leído >  " + folder + fileName + " | Tamaño: " + size.ToString("N2") + " Mb. Doble clic para abrir la ruta.";
            Ldocumento.Content = "Documento > " + folder + fileName + " | Tamaño: " + size.ToString("N2") + " Mb.";


            // Any failure while restoring the page is swallowed, and the layout is refreshed
            // either way, so a missing or unreadable history file never blocks showing the
            // document.
            try
            {

                RestaurarUltimaPagina(archivo);
                VisorPDF.UpdateLayout();
            }
            catch
            {
                VisorPDF.UpdateLayout();
            }
        }

        /// <summary>
        /// Converts bytes to megabytes by dividing twice by 1024 and rounding to two decimals; for
        /// example, 1,572,864 bytes gives 1.5, which the callers print as "1,50" under es-ES.
        /// FileInfo.Length throws if the file does not exist.
        /// </summary>
        private static double GetFileSizeInMegabytes(string filePath)
        {
            FileInfo fileInfo = new FileInfo(filePath);
            long fileSizeInBytes = fileInfo.Length;
            double fileSizeInMegabytes = fileSizeInBytes / 1024.0 / 1024.0;
            return Math.Round(fileSizeInMegabytes, 2);
        }

        private void RibbonButton_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Opens a PDF chosen in a file dialog; any exception from the dialog or the load is shown
        /// to the user instead of propagating.
        /// </summary>
        private void RibbonButton_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                // Abrir un cuadro de diálogo para seleccionar un archivo PDF
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "PDF files (*.pdf)|*.pdf";

                // ShowDialog returns a nullable bool, so comparing with true skips both cancel
                // (false) and the null case.
                if (openFileDialog.ShowDialog() == true)
                {
                    // Obtener la ruta del archivo seleccionado
                    string filePath = openFileDialog.FileName;

                    // Cargar el archivo PDF en el visor
                    VisorPDF.Load(filePath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error: " + ex.Message);
            }
        }

        /// <summary>
        /// Handles files dropped on the viewer: only the first dropped path is considered, and it
        /// is loaded only when it ends in ".pdf" in any letter case.
        /// </summary>
        private void VisorPDF_Drop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                // ToLower makes "A.PDF" match; with several files dropped, for example "A.PDF" and
                // "b.pdf", only "A.PDF" is loaded and the rest are ignored.
                if (files[0].ToLower().EndsWith(".pdf"))
                {
                    VisorPDF.Load(files[0]);
                }
            }
        }

        /// <summary>
        /// Public entry point for loading a file from outside this class; a load failure becomes a
        /// message box rather than an exception for the caller.
        /// </summary>
        public void LoadPdf(string filePath)
        {
            try
            {
                VisorPDF.Load(filePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al cargar el archivo: " + ex.Message);
            }
        }


        /// <summary>
        /// Same rule as VisorPDF_Drop, for files dropped on the logo shown while no document is
        /// open.
        /// </summary>
        private void Logo_Drop(object sender, System.Windows.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (files[0].ToLower().EndsWith(".pdf"))
                {
                    VisorPDF.Load(files[0]);
                }
            }
        }

        /// <summary>
        /// Writes three keys under HKEY_CLASSES_ROOT so that .pdf files open with this executable;
        /// writing there usually needs administrator rights, and any exception is swallowed, so
        /// failure leaves the association unchanged with no message.
        /// </summary>
        private void AsociarConArchivosPDF()
        {
            try
            {
                // Nombre único para la aplicación
                string appName = "MiviDex";
                string appPath = Assembly.GetExecutingAssembly().Location;

                // Registrar la extensión .pdf
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(".pdf"))
                {
                    // The default value of the ".pdf" key names the ProgID key created next, which
                    // is how the shell links the extension to a file type.
                    key.SetValue("", appName);
                }

                // Registrar el tipo de archivo
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(appName))
                {
                    // Gives the ProgID a readable type description.
                    key.SetValue("", "PDF File");
                }

                // Registrar el comando para abrir archivos PDF
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(appName + "\\shell\\open\\command"))
                {
                    // The command quotes both the executable path and "%1", so paths with spaces
                    // reach the program as a single argument each.
                    key.SetValue("", "\"" + appPath + "\" \"%1\"");
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens an HTML file shipped next to the executable in the default browser;
        /// UseShellExecute lets Windows choose the program registered for .html.
        /// </summary>
        private void RibbonButton_Click_2(object sender, RoutedEventArgs e)
        {
            try
            {
                // Obtenemos la ruta del ejecutable de la aplicación
                string basePath = AppDomain.CurrentDomain.BaseDirectory;
                string htmlPath = System.IO.Path.Combine(basePath, "CalendarioMiviDex.html");

                // Checked first so a missing file produces a message with the full path it looked
                // for, rather than an exception from Process.Start.
                if (System.IO.File.Exists(htmlPath))
                {
                    // Abrimos el archivo en el navegador por defecto
                    Process.Start(new ProcessStartInfo(htmlPath) { UseShellExecute = true });
                }
                else
                {
                    MessageBox.Show("No se encontró el archivo:\n" + htmlPath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al abrir el archivo: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens a PayPal donation page in the default browser through the shell; a failure to
        /// start it is reported in a message box.
        /// </summary>
        private void RibbonButton_Click_3(object sender, RoutedEventArgs e)
        {
            string url = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=DONATION_ACCOUNT_ID&lc=ES&item_name=Mejora%20de%20RememberME&currency_code=EUR&bn=PP-DonationsBF%3abtn_donateCC_LG%2egif%3aNonHosted";
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo abrir la URL: " + ex.Message);
            }
        }

        /// <summary>
        /// Resets the window to the logo state by unloading the current document, then opens the
        /// PDF search window modally; a path it reports is opened through AbrirPDFDesdeBuscador.
        /// </summary>
        private void Image_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Logo.Visibility = Visibility.Visible;

            // Unloading here also raises VisorPDF_Unloaded, if that handler is wired to the
            // control's Unloaded event, which saves the current page before the document goes
            // away.
            VisorPDF.Unload();

            Lestado.Content = "Estado > Se ha inicializado el visor correctamente. En espera de realizar acciones.";

            FormBuscadorPDF buscador = new FormBuscadorPDF();

            // The search window raises PdfSeleccionado with a path; the lambda hands it to
            // AbrirPDFDesdeBuscador, which checks it before loading.
            buscador.PdfSeleccionado += (ruta) =>
            {
                AbrirPDFDesdeBuscador(ruta);
            };

            buscador.Owner = this;
            // ShowDialog blocks this handler until the search window closes, with this window as
            // its owner.
            buscador.ShowDialog();
        }

        /// <summary>
        /// Starts an executable from a subfolder of the application's base directory; unlike the
        /// fixed-folder launchers, this one moves with the installation.
        /// </summary>
        private void RibbonButton_Click_4(object sender, RoutedEventArgs e)
        {
            try
            {
                // Ruta base de la aplicación actual
                string basePath = AppDomain.CurrentDomain.BaseDirectory;


                string exeName = "MyPDFTreasure.exe";
                string exePath = System.IO.Path.Combine(basePath, "PDFtreasure", exeName);

                // Ejecutar el programa
                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = exePath;
                    proc.Start();
                }

            }
            catch (Exception ex)
            {
                // Start failures, such as a missing executable, go only to the console, so the
                // user sees nothing in the window.
                Console.WriteLine("No se pudo iniciar el ejecutable: " + ex.Message);
            }
        }

        /// <summary>
        /// Lets the user pick a second PDF and appends its pages after those of the open document;
        /// failures are shown in a message box.
        /// </summary>
        private void RibbonButton_Click_5(object sender, RoutedEventArgs e)
        {
            // Abrir el explorador de archivos
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Archivos PDF (*.pdf)|*.pdf",
                Title = "Seleccionar archivo PDF"
            };

            if (openFileDialog.ShowDialog() == true)
            {
                try
                {
                    // Llamar al método para adjuntar el archivo PDF
                    MergePdfDocuments(openFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al adjuntar PDF: " + ex.Message);
                }
            }
        }
        /// <summary>
        /// Builds a new document from the viewer's pages followed by the chosen file's pages, saves
        /// it to a temp file, and shows that file; the original files on disk are not modified.
        /// With 3 open pages and a 2-page file, the result has 5 pages, pages 4 and 5 coming from
        /// the added file.
        /// </summary>
        private void MergePdfDocuments(string newPdfFilePath)
        {
            try
            {
                // Verificar que haya un documento cargado
                if (VisorPDF.LoadedDocument == null)
                {
                    MessageBox.Show("No hay un documento PDF abierto en el visor.");
                    return;
                }

                // Cargar el PDF actual desde el visor
                PdfLoadedDocument loadedDocument = VisorPDF.LoadedDocument;

                // Crear un nuevo documento PDF
                PdfDocument pdfDocument = new Syncfusion.Pdf.PdfDocument();

                // Importar las páginas del documento cargado al nuevo documento
                for (int i = 0; i < loadedDocument.Pages.Count; i++)
                {
                    // Pages are imported in index order, so the open document keeps its page order
                    // at the front of the result.
                    pdfDocument.ImportPage(loadedDocument, i);
                }

                // Cargar el nuevo PDF a adjuntar
                PdfLoadedDocument loadedDocument2 = new PdfLoadedDocument(newPdfFilePath);

                // Importar las páginas del nuevo PDF al documento principal
                for (int i = 0; i < loadedDocument2.Pages.Count; i++)
                {
                    // The added file's pages follow in their own order after all pages of the open
                    // document.
                    pdfDocument.ImportPage(loadedDocument2, i);
                }

                // Guardar el documento combinado en un archivo temporal
                string tempFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".pdf");
                // A new GUID per merge gives each result its own temp file, so a repeated merge
                // never collides with a file the viewer may still hold open.
                pdfDocument.Save(tempFilePath);

                // Cargar el documento combinado en el visor
                VisorPDF.Load(tempFilePath);

                // Cerrar los documentos cargados
                loadedDocument.Close(true);
                // Both sources are closed only after the merged file has been saved and loaded;
                // the viewer is then showing the temp copy, not the originals.
                loadedDocument2.Close(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrió un error: " + ex.Message);
            }
        }
        /// <summary>
        /// Writes a compressed copy named "Comprimido_" plus the original name into the same
        /// folder, shows it in the viewer and reports how much smaller it is; the original file is
        /// left as it was.
        /// </summary>
        private void RibbonButton_Click_6(object sender, RoutedEventArgs e)
        {
            try
            {
                // Obtener la ruta del archivo actual desde el visor
                string fileName = VisorPDF.DocumentInfo.FileName;
                string folder = VisorPDF.DocumentInfo.FilePath;
                string archivo = folder + fileName;

                // Guards against no document (empty name) and against a file that was moved or
                // deleted since it was loaded.
                if (string.IsNullOrEmpty(fileName) || !File.Exists(archivo))
                {
                    MessageBox.Show("No hay un archivo cargado o el archivo no existe.");
                    return;
                }

                // Cargar el documento PDF
                using (PdfLoadedDocument loadedDocument = new PdfLoadedDocument(archivo))
                {
                    // Crear opciones de compresión con máxima compresión
                    PdfCompressionOptions compressionOptions = new PdfCompressionOptions
                    {
                        CompressImages = true,
                        ImageQuality = 30, // Nivel máximo de compresión para imágenes
                        RemoveMetadata = true, // Eliminar metadata
                        OptimizeFont = true, // Optimizar fuentes
                        OptimizePageContents = true // Optimizar el contenido de páginas
                    };
                    // The options apply when Save is called, so they must be assigned before the
                    // save that follows.
                    loadedDocument.CompressionOptions = compressionOptions;

                    // Guardar el archivo directamente sin selección del usuario
                    string compressedFilePath = folder + "Comprimido_" + fileName;
                    // An existing file with the same "Comprimido_" name in that folder is
                    // overwritten without asking.
                    loadedDocument.Save(compressedFilePath);

                    // Cargar el archivo comprimido en el visor
                    VisorPDF.Load(compressedFilePath);

                    // Comparar tamaños de los archivos
                    FileInfo originalFileInfo = new FileInfo(archivo);
                    FileInfo compressedFileInfo = new FileInfo(compressedFilePath);
                    long originalSize = originalFileInfo.Length;
                    long compressedSize = compressedFileInfo.Length;
                    // Percentage saved relative to the original: 2,000,000 bytes compressed to
                    // 500,000 gives 100 − 25 = 75.00%. A compressed file larger than the original
                    // gives a negative value.
                    double compressionPercentage = 100 - ((double)compressedSize / originalSize) * 100;

                    // Mostrar mensaje con el porcentaje de compresión
                    MessageBox.Show($"Archivo nuevo comprimido al máximo/web generado con éxito. Porcentaje de compresión: {compressionPercentage:N2}%");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error durante la compresión: " + ex.Message);
            }
        }



        /// <summary>
        /// Opens the source, walks every page extracting its images into an array, and saves the
        /// document to the destination; the extracted images are not written back, so the saved
        /// content matches the loaded document.
        /// </summary>
        private void CompressAndSavePdf(string sourcePath, string destinationPath)
        {
            using (PdfLoadedDocument loadedDocument = new PdfLoadedDocument(sourcePath))
            {
                // Recorrer cada página y extraer imágenes
                foreach (PdfPageBase page in loadedDocument.Pages)
                {
                    System.Drawing.Image[] images = page.ExtractImages();

                    foreach (System.Drawing.Image image in images)
                    {
                    }
                }

                // Guardar el documento en la ruta de destino
                loadedDocument.Save(destinationPath);
            }
        }

        /// <summary>
        /// Returns the share of size saved, from 0 to 100 for a smaller file: 1,000 bytes reduced
        /// to 400 gives (1 − 0.4) × 100 = 60. A larger compressed file yields a negative result.
        /// </summary>
        private double CalculateCompressionPercentage(string originalFile, string compressedFile)
        {
            FileInfo originalFileInfo = new FileInfo(originalFile);
            FileInfo compressedFileInfo = new FileInfo(compressedFile);

            // An empty original would make the ratio a division by zero, so it is reported as 0%
            // instead.
            if (originalFileInfo.Length == 0)
                return 0;

            double compressionPercentage = (1 - ((double)compressedFileInfo.Length / originalFileInfo.Length)) * 100;
            return compressionPercentage;
        }

        /// <summary>
        /// Opens Windows Explorer on the current document's folder with the file highlighted.
        /// </summary>
        private void Lestado_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string fileName = VisorPDF.DocumentInfo.FileName;
            string folder = VisorPDF.DocumentInfo.FilePath;
            string archivo = folder + fileName;

            // Abrir el Explorador de Windows en la ubicación del archivo
            string argument = "/select, \"" + archivo + "\"";
            // Explorer's "/select," switch opens the parent folder and selects the named item; the
            // path is quoted so spaces in it do not split the argument.
            Process.Start("explorer.exe", argument);
        }

        /// <summary>
        /// Starts an executable from a fixed folder on C:, independent of where this application is
        /// installed; a failure is logged to the console only.
        /// </summary>
        private void RibbonButton_Click_7(object sender, RoutedEventArgs e)
        {
            try
            {
                // Obtiene la ruta base de la aplicación actual
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                // Ruta al ejecutable
                string exeName = "ScreenShot.exe"; // Nombre del ejecutable
                string exePath = System.IO.Path.Combine(@"C:\Palscreenshot", exeName);

                // Ejecutar el programa
                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = exePath;
                    proc.Start();
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("No se pudo iniciar el ejecutable: " + ex.Message);
            }
        }

        /// <summary>
        /// Same launcher pattern as RibbonButton_Click_7, for a different executable in the same
        /// fixed folder.
        /// </summary>
        private void RibbonButton_Click_8(object sender, RoutedEventArgs e)
        {
            try
            {
                // Obtiene la ruta base de la aplicación actual
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                // Ruta al ejecutable
                string exeName1 = "T-Syvania.exe"; // Nombre del ejecutable

                string exePath1 = System.IO.Path.Combine(@"C:\Palscreenshot", exeName1);

                // Ejecutar el programa
                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = exePath1;
                    proc.Start();
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("No se pudo iniciar el ejecutable: " + ex.Message);
            }
        }

        /// <summary>
        /// Hides the Logo1 image whenever the ribbon tab is pressed; the next three handlers do the
        /// same for other tab events.
        /// </summary>
        private void RibbonTab_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            Logo1.Visibility = Visibility.Hidden;
        }

        private void RibbonTab_MouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

            Logo1.Visibility = Visibility.Hidden;
        }

        private void RibbonTab_ContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            Logo1.Visibility = Visibility.Hidden;
        }

        private void RibbonTab_GotMouseCapture(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Logo1.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// The one tab handler that makes Logo1 visible again, so the image reappears on that
        /// mouse-capture event.
        /// </summary>
        private void RibbonTab_GotMouseCapture_1(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Logo1.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Downloads a version text from the author's site into a fixed local file and compares it
        /// with this assembly's version to tell the user whether a newer release exists.
        /// </summary>
        private void RibbonButton_Click_9(object sender, RoutedEventArgs e)
        {

            try
            {

                var currentAssembly = Assembly.GetEntryAssembly();
                var currentDirectory = new FileInfo(currentAssembly.Location).DirectoryName;


                string info = "https://visor-autor.example/MiviDex/version.txt";
                var uriBuilder = new UriBuilder(info);

                using (var wc = new WebClient())
                {
                    // The download overwrites the local copy each time; the folder must already
                    // exist, or WebClient throws and the generic message below is shown.
                    wc.DownloadFile(info, @"C:\Palscreenshot\version.txt");
                }
                var update = File.ReadAllText(@"C:\Palscreenshot\version.txt");

                // Compared as whole strings without trimming or numeric parsing, so any textual
                // difference from the assembly version, including a trailing newline, produces the
                // "new version" message.
                if (update != Assembly.GetExecutingAssembly().GetName().Version.ToString())
                {
                    MessageBox.Show("Existe una versión PDF Syvania PRO nueva disponible en la web: Versión : " + update, "Actualizador");
                }
                else
                {
                    MessageBox.Show("Posee la última versión disponible de MiviDex Pro. Por favor, colabore con el autor. ", "Actualizador");
                }
            }
            catch (ArgumentException ex)
            {
                // All three catch blocks do the same thing: the exception text goes to the status
                // bar and a generic message suggests permissions.
                Lestado.Content = ex.Message;
                MessageBox.Show("No se ha podido validar la versión. Revise los permisos o ejecute como administrador.", "MiviDex");
            }
            catch (NotSupportedException ex)
            {
                Lestado.Content = ex.Message;
                MessageBox.Show("No se ha podido validar la versión. Revise los permisos o ejecute como administrador.", "MiviDex");
            }
            catch (Exception ex)
            {
                Lestado.Content = ex.Message;
                MessageBox.Show("No se ha podido validar la versión. Revise los permisos o ejecute como administrador.", "MiviDex");
            }

        }
        /// <summary>
        /// Converts the current PDF to a .docx file with an external converter run on a background
        /// task, while a modeless progress window stays open, and then selects the output in
        /// Explorer.
        /// </summary>
        private async void RibbonButton_Click_10(object sender, RoutedEventArgs e)
        { // Obtener la ruta del archivo actual desde el visor
            string fileName = VisorPDF.DocumentInfo.FileName;
            string folder = VisorPDF.DocumentInfo.FilePath;

            // An empty FileName means no document is loaded; conversion is refused before any
            // process starts.
            if (fileName == "")
            {
                MessageBox.Show("Necesita tener un documento abierto. ;-)");
            }
            else
            {
                // Crear y mostrar la ventana de carga
                var progressDialog = new ProgressDialog();
                // Owner and CenterOwner keep the progress window above this window and centred on
                // it.
                progressDialog.Owner = this;
                progressDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;

                try
                {
                    // Mostrar indicador de progreso
                    progressDialog.Show();

                    // Ejecutar el proceso de conversión en un Task; await hace que un fallo llegue al catch
                    await Task.Run(() =>
                    {
                        string sourcePath = folder + fileName;
                        // The output goes to a fixed folder on C: and keeps the full PDF name, so
                        // "a.pdf" becomes "a.pdf.docx".
                        string destinationPath = $@"C:\Palscreenshot\Documentos\{fileName}.docx";

                        // Ejecutar el proceso de conversión
                        Process process = new Process();
                        process.StartInfo.FileName = @"C:\Palscreenshot\SyvaniaPDFtoDocx.exe";
                        // Both paths are wrapped in quotes so paths containing spaces arrive at
                        // the converter as two separate arguments.
                        process.StartInfo.Arguments = $"\"{sourcePath}\" \"{destinationPath}\"";
                        process.StartInfo.UseShellExecute = false;
                        // Standard output is redirected, and it is read to the end so that a
                        // converter that writes a lot cannot fill the pipe and block.
                        process.StartInfo.RedirectStandardOutput = true;
                        process.StartInfo.CreateNoWindow = true;

                        process.Start();
                        process.StandardOutput.ReadToEnd();
                        // WaitForExit blocks the worker thread, not the UI thread, which is why
                        // the whole run sits inside Task.Run.
                        process.WaitForExit();

                        // Cerrar el indicador de carga en el hilo principal
                        this.Dispatcher.Invoke(() =>
                        {
                            // UI objects can be touched only from their own thread, so closing the
                            // dialog and showing messages is marshalled back through the
                            // Dispatcher.
                            progressDialog.Close();
                            Process.Start("explorer.exe", $"/select,\"{destinationPath}\"");
                            MessageBox.Show("El proceso de conversión de Pdf a Word (Docx) ha terminado correctamente.");
                        });
                    });
                }
                catch (Exception ex)
                {
                    // En caso de error, cerrar el indicador de carga y mostrar el mensaje de error
                    this.Dispatcher.Invoke(() =>
                    {
                        // Reached when starting the converter or anything in the task throws; the
                        // awaited task rethrows here on the UI thread.
                        progressDialog.Close();
                        MessageBox.Show("Error al ejecutar el proceso: " + ex.Message);
                    });
                }
            }
            
        }
        // Clase personalizada para el diálogo de progreso
        public class ProgressDialog : Window
        {
            /// <summary>
            /// A minimal modeless window with a fixed title, a text body and a 600 × 100 size;
            /// callers show it with Show and close it themselves when the work finishes or fails.
            /// </summary>
            public ProgressDialog()
            {
                this.Title = " Procesando Petición...";
                this.Content = "   Por favor, espere mientras se realiza la acción. Puede tardar en función del tamaño del archivo.";
                this.Width = 600;
                this.Height = 100;
            }
        }


        /// <summary>
        /// Records the current document and page in the history file, doing nothing when no
        /// document is loaded.
        /// </summary>
        private void GuardarPaginaActual()
        {
            // Asegúrate de que hay un documento cargado
            string fileName = VisorPDF.DocumentInfo.FileName;
            string folder = VisorPDF.DocumentInfo.FilePath;
            // LoadedDocument is null when the viewer has nothing open, which happens for example
            // after Image_MouseDown unloads it.
            if (VisorPDF.LoadedDocument != null)
            {
                int paginaActual = VisorPDF.CurrentPageIndex;
                string archivo = folder + fileName;
                GuardarPaginaEnArchivo(archivo, paginaActual);
            }
        }
        /// <summary>
        /// Looks up the page last saved for rutaArchivo and jumps to it. A saved page of 1 for the
        /// startup file, or a path that is not found, instead reloads the startup file and forces
        /// page 1. HaEntrado makes those startup reloads happen only once.
        /// </summary>
        private void RestaurarUltimaPagina(string rutaArchivo)
        {
            string carpeta = @"C:\Palscreenshot";
            string nombreArchivo = "archivos.txt";
            string filePath = System.IO.Path.Combine(carpeta, nombreArchivo);

            bool encontrado = false;

            // Once HaEntrado is true, every later call returns without restoring anything; it is
            // set before the reloads, so if a reload raises DocumentLoaded again, the nested call
            // does nothing.
            if (HaEntrado)
            {
            }
            else
            {
                if (File.Exists(filePath))
                {
                    // The history is append-only, so reversing the lines makes the newest entry
                    // for a path match first. With lines "x.pdf#3" then "x.pdf#7", page 7 is
                    // restored.
                    string[] lineas = File.ReadAllLines(filePath);
                    Array.Reverse(lineas);
                    foreach (string linea in lineas)
                    {
                        // Only lines that split into exactly two parts are used, so a path that
                        // itself contains '#' gives three or more parts and is skipped here.
                        string[] partes = linea.Split('#');
                        if (partes.Length == 2)
                        {
                            string archivo = partes[0];
                            // The path is trimmed but compared case-sensitively, and a page that
                            // does not parse as an integer skips the line.
                            if (archivo.Trim() == rutaArchivo && int.TryParse(partes[1], out int pagina))
                            {
                                // A saved page of 1 combined with a startup file takes the reload
                                // branch and returns at once, without touching the rest of the
                                // history.
                                if ((pagina == 1) && (Variables.parametro != ""))
                                {
                                    encontrado = true;
                                    // Set before Load, because loading can run this method again
                                    // through DocumentLoaded, and the flag makes that nested call
                                    // return early.
                                    HaEntrado = true;
                                    VisorPDF.Load(Variables.parametro);
                                    VisorPDF.GotoPage(1);
                                    VisorPDF.InvalidateVisual();
                                    VisorPDF.UpdateLayout();

                                    // The page is set again by both GotoPage and GoToPageAtIndex,
                                    // layout is refreshed, and the file is loaded once more at the
                                    // end.
                                    VisorPDF.GotoPage(1);
                                    VisorPDF.GoToPageAtIndex(1);
                                    VisorPDF.InvalidateVisual();
                                    VisorPDF.UpdateLayout();
                                    VisorPDF.Load(Variables.parametro);


                                    return;
                                }
                                else
                                {
                                    // The normal restore case: jump to the saved page and stop at
                                    // the newest matching entry.
                                    VisorPDF.GotoPage(pagina);
                                    encontrado = true;
                                    break;

                                }

                            }
                        }
                    }
                }
                // Not found and first entry leads to the same forced reload as the page-1 case;
                // not found after that only refreshes the viewer.
                if (!encontrado)
                {
                    if (HaEntrado == false)
                    {
                        HaEntrado = true;
                        if (Variables.parametro != "")
                        {
                            VisorPDF.Load(Variables.parametro);
                            VisorPDF.GotoPage(1);
                            VisorPDF.InvalidateVisual();
                            VisorPDF.UpdateLayout();

                            VisorPDF.GotoPage(1);
                            VisorPDF.GoToPageAtIndex(1);
                            VisorPDF.InvalidateVisual();
                            VisorPDF.UpdateLayout();
                            VisorPDF.Load(Variables.parametro);
                        }

                    }
                    else
                    {
                        VisorPDF.InvalidateVisual();
                        VisorPDF.UpdateLayout();
                    }

                }
            }
        }


        /// <summary>
        /// Appends one "path#page" line per call, creating the folder first; entries are never
        /// rewritten, so the same path can appear many times and readers take the newest.
        /// </summary>
        private void GuardarPaginaEnArchivo(string rutaArchivo, int pagina)
        {
            string carpeta = @"C:\Palscreenshot";

            string nombreArchivo = "archivos.txt";
            string filePath = System.IO.Path.Combine(carpeta, nombreArchivo);

            // Crear la carpeta si no existe
            Directory.CreateDirectory(carpeta);

            // Actualizar el contenido del archivo
            string lineaActualizada = $@"{rutaArchivo}#{pagina}" + "\n";
            // The explicit "\n" ends every entry with a newline, so appends never join two records
            // on one line and File.ReadAllLines splits them back apart.
            System.IO.File.AppendAllText(filePath, lineaActualizada);
        }

        /// <summary>
        /// Saves the current page when the window closes; errors are swallowed so that saving can
        /// never cancel or break the close.
        /// </summary>
        private void Formulario1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Guardar la página actual antes de cerrar
                GuardarPaginaActual();
            }
            catch { }
        }

        /// <summary>
        /// Saves the current page when the viewer unloads, such as when Image_MouseDown resets it;
        /// failures are swallowed here as well.
        /// </summary>
        private void VisorPDF_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Guardar la página actual antes de descargar el PDF
                GuardarPaginaActual();
            }
            catch { }
        }

        private void Formulario1_ContentRendered(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Redraws the image through a color matrix whose Matrix33 scales alpha. For example, 0.4
        /// keeps 40% of each pixel's opacity. The source Bitmap is disposed here, so the image file
        /// is not left locked.
        /// </summary>
        private System.Drawing.Bitmap MakeTransparentImage(string imagePath, float opacity)
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(imagePath);
            // The output bitmap has the source's size and a blank (transparent) start, so every
            // pixel comes from the DrawImage call below, and the caller owns and must dispose it.
            System.Drawing.Bitmap transparentBitmap = new System.Drawing.Bitmap(bitmap.Width, bitmap.Height);

            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(transparentBitmap))
            {
                System.Drawing.Imaging.ColorMatrix matrix = new System.Drawing.Imaging.ColorMatrix { Matrix33 = opacity };

                System.Drawing.Imaging.ImageAttributes attributes = new System.Drawing.Imaging.ImageAttributes();
                // ColorAdjustType.Bitmap limits the matrix to bitmap drawing, which is what
                // DrawImage performs here.
                attributes.SetColorMatrix(matrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);

                // Source and destination rectangles have the same pixel size, so the image is
                // copied without scaling; only the alpha channel changes.
                g.DrawImage(bitmap, new System.Drawing.Rectangle(0, 0, transparentBitmap.Width, transparentBitmap.Height),
                            0, 0, bitmap.Width, bitmap.Height, System.Drawing.GraphicsUnit.Pixel, attributes);
            }
            bitmap.Dispose();

            return transparentBitmap;
        }

        /// <summary>
        /// Stamps a faded image centred on every page of the current file, then saves the result
        /// under a name chosen by the user and loads it; the file on disk that was read is not
        /// overwritten unless the user picks it.
        /// </summary>
        private void borrado_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                // The dialog lists only files ending in .png or .jpeg.
                openFileDialog.Filter = "Image files (*.png;*.jpeg)|*.png;*.jpeg";

                if (openFileDialog.ShowDialog() == true)
                {
                    // A cancelled dialog leaves watermarkImagePath unchanged, so the image chosen
                    // on an earlier click is used again.
                    watermarkImagePath = openFileDialog.FileName;
                }

                // Empty only when no image has been picked in this session, so the handler stops
                // silently.
                if (watermarkImagePath == "") return;

                if (!string.IsNullOrEmpty(watermarkImagePath))
                {
                    try
                    {
                        string fileName = VisorPDF.DocumentInfo.FileName;
                        string folder = VisorPDF.DocumentInfo.FilePath;
                        string archivo = folder + fileName;

                        // The document is read again from its path on disk, so it must still exist
                        // where the viewer loaded it from.
                        using (PdfLoadedDocument loadedDocument = new PdfLoadedDocument(archivo))
                        {
                            // The page receives the faded bitmap, at 40 % of the image's opacity.
                            System.Drawing.Bitmap transparentBitmap = MakeTransparentImage(watermarkImagePath, 0.4f);
                            // One PdfImage is made once and drawn on every page, using the pixel
                            // size of the faded bitmap as its drawing size.
                            PdfImage pdfImage = PdfImage.FromImage(transparentBitmap);

                            // Every page receives the image, each centred on its own size, so
                            // mixed page sizes are handled one page at a time.
                            foreach (PdfLoadedPage loadedPage in loadedDocument.Pages)
                            {
                                Syncfusion.Pdf.Graphics.PdfGraphics graphics = loadedPage.Graphics;
                                System.Drawing.SizeF pageSize = loadedPage.Size;

                                // Calcular la posición centrada
                                float x = (pageSize.Width - pdfImage.Width) / 2;
                                float y = (pageSize.Height - pdfImage.Height) / 2;

                                // Asegurar que la posición no sea negativa
                                x = x < 0 ? 0 : x;
                                // Centering on a 612 × 792 page with a 200 × 100 image gives x =
                                // 206, y = 346; an image 800 wide gives x = −94, clamped to 0 so
                                // it starts at the left edge.
                                y = y < 0 ? 0 : y;

                                // The rectangle keeps the image's full size, so a larger image
                                // simply runs off the right or bottom edge after clamping instead
                                // of being scaled.
                                System.Drawing.RectangleF bounds = new System.Drawing.RectangleF(x, y, pdfImage.Width, pdfImage.Height);
                                graphics.DrawImage(pdfImage, bounds);
                            }

                            SaveFileDialog saveFileDialog = new SaveFileDialog
                            {
                                Filter = "PDF files (*.pdf)|*.pdf",
                                DefaultExt = "pdf"
                            };

                            if (saveFileDialog.ShowDialog() == true)
                            {
                                // Only this save writes the stamped pages; cancelling the dialog
                                // discards them when the using block disposes the document.
                                loadedDocument.Save(saveFileDialog.FileName);

                                // Cargar el archivo con la filigrana en el visor
                                VisorPDF.Load(saveFileDialog.FileName);

                                System.Windows.MessageBox.Show("Filigrana aplicada con éxito y archivo guardado en: " + saveFileDialog.FileName);
                            }
                            else
                            {
                                System.Windows.MessageBox.Show("Operación de guardado cancelada.");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.MessageBox.Show("Error al aplicar la filigrana: " + ex.Message);
                    }
                }
                else
                {
                    System.Windows.MessageBox.Show("Por favor, selecciona una imagen para la filigrana.");
                }
            }
            catch { }



        }

        /// <summary>
        /// Starts a selection rectangle at the clicked point, rounded to whole units, and only when
        /// selection mode is on; the shape is created once and reused.
        /// </summary>
        private void VisorPDF_PageClicked(object sender, PageClickedEventArgs args)
        {
            if (!isSelectionEnabled) return;

            // Rounding keeps the rectangle on whole device-independent units, so its edges start
            // at integral positions.
            startPoint = new System.Windows.Point(Math.Round(args.Position.X), Math.Round(args.Position.Y));

            // Crear un rectángulo para mostrar la selección
            if (rect == null)
            {
                // Created lazily on the first click; later clicks reuse the same shape and only
                // reset its position and size.
                rect = new System.Windows.Shapes.Rectangle
                {
                    Stroke = System.Windows.Media.Brushes.LightBlue,
                    StrokeThickness = 2
                };
            }

            // Width and height are zeroed after the move, so a new drag never starts with the
            // previous rectangle's size.
            Canvas.SetLeft(rect, startPoint.X);
            Canvas.SetTop(rect, startPoint.Y);
            rect.Width = 0;
            rect.Height = 0;
        }

        /// <summary>
        /// Resizes the selection rectangle while the left button is held, so it can be dragged in
        /// any direction from the start point.
        /// </summary>
        private void VisorPDF_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            if (!isSelectionEnabled || rect == null) return;

            if (e.LeftButton == MouseButtonState.Pressed)
            {
                // Actualizamos el tamaño y posición del rectángulo de selección mientras el usuario arrastra el mouse
                System.Windows.Point currentPoint = e.GetPosition(VisorPDF);
                // Min and Max turn any drag into a positive rectangle: start (100, 50) and current
                // (40, 80) give x = 40, y = 50, width 60, height 30.
                double x = Math.Min(currentPoint.X, startPoint.X);
                double y = Math.Min(currentPoint.Y, startPoint.Y);
                double width = Math.Max(currentPoint.X, startPoint.X) - x;
                double height = Math.Max(currentPoint.Y, startPoint.Y) - y;

                rect.Width = width;
                rect.Height = height;
                Canvas.SetLeft(rect, x);
                Canvas.SetTop(rect, y);
            }
        }




        /// <summary>
        /// Returns a default Rect, with every coordinate and size at zero, whatever rectangle is
        /// passed in.
        /// </summary>
        private System.Windows.Rect ConvertToPdfCoordinates(System.Drawing.Rectangle rect)
        {
            return new System.Windows.Rect();
        }





        private void VisorPDF_MouseUp_1(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Creates a new mail item through the Outlook COM interop with a fixed subject, body and
        /// recipient, attaches the current PDF and opens it for editing; Outlook must be installed
        /// and registered for this to work.
        /// </summary>
        private void Correo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string fileName = VisorPDF.DocumentInfo.FileName;
                string folder = VisorPDF.DocumentInfo.FilePath;
                // The attachment is added by value, which embeds a copy of the file at this path
                // into the message rather than a link to it.
                string fullPath = folder + fileName;

                // Crear una nueva instancia de Outlook
                Outlook.Application outlookApp = new Outlook.Application();
                // CreateItem returns a generic object, so it is cast to MailItem; the cast fails
                // if the item type does not match.
                Outlook.MailItem mailItem = (Outlook.MailItem)outlookApp.CreateItem(Outlook.OlItemType.olMailItem);

                // Configurar el correo electrónico
                mailItem.Subject = "Asunto del correo";
                mailItem.Body = "Adjunto documento ...";
                mailItem.To = "destinatario@ejemplo.com";

                // Adjuntar el archivo PDF
                mailItem.Attachments.Add(fullPath, Outlook.OlAttachmentType.olByValue);

                // Mostrar el correo electrónico
                mailItem.Display(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the current page's text aloud: the text is flattened to single-spaced plain text
        /// and passed to the shared synthesizer, and any error is ignored.
        /// </summary>
        private void speak_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string fileName = VisorPDF.DocumentInfo.FileName;
                string folder = VisorPDF.DocumentInfo.FilePath;
                string fullPath = folder + fileName;
                int paginaActual = 0;
                // CurrentPageIndex counts from one here, so one is subtracted to reach the
                // zero-based Pages index; a value of 0 is kept at 0 so the index never goes
                // negative.
                if (VisorPDF.CurrentPageIndex == 0)
                    paginaActual = 0;
                else
                    paginaActual = VisorPDF.CurrentPageIndex - 1;

                // Text comes from the file on disk, not from the viewer, so it reflects the saved
                // content of the current path.
                string pdfTextoAnterior = ExtraerTextoDePdf(fullPath, paginaActual);

                // Example of the cleanup: "Hola\r\nmundo   ya " becomes "Hola mundo ya". Null or
                // blank text skips the cleanup and is passed on unchanged.
                if (!string.IsNullOrWhiteSpace(pdfTextoAnterior))
                {
                    // Reemplazar saltos de línea y retornos de carro con espacios
                    pdfTextoAnterior = pdfTextoAnterior.Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ");

                    // Eliminar espacios dobles
                    pdfTextoAnterior = Regex.Replace(pdfTextoAnterior, "\\s{2,}", " ");

                    // Eliminar espacios del principio y del final
                    pdfTextoAnterior = pdfTextoAnterior.Trim();
                }
                // The call is outside the cleanup block, so whitespace-only text still goes to the
                // synthesizer.
                PronunciarTexto(pdfTextoAnterior);
            }
            catch { }
        }


        /// <summary>
        /// Opens the file, extracts the text of one zero-based page and closes it again; an index
        /// outside the page range throws, and every caller catches that silently.
        /// </summary>
        private string ExtraerTextoDePdf(string pdfFilePath, int pageIndex)
        {
            // Cargar el documento PDF
            PdfLoadedDocument loadedDocument = new PdfLoadedDocument(pdfFilePath);

            // Extraer el texto de la página especificada
            string textoExtraido = loadedDocument.Pages[pageIndex].ExtractText();

            // Cerrar el documento cargado
            loadedDocument.Close(true);

            return textoExtraido;
        }

        /// <summary>
        /// Starts speaking in the background and changes the status text to explain how to stop;
        /// SpeakAsync returns at once and queues the text behind any speech already running.
        /// </summary>
        private void PronunciarTexto(string texto)
        {
            try
            {
                Lestado.Content = "Estado > Haga clic aquí para parar la reproducción del audio.";

                // The shared synth field is also what BParar_Click and BParar_Click_1 cancel, so
                // they stop exactly this queued speech.
                synth.SpeakAsync(texto);

            }
            catch
            { }
        }

        private void Lestado_MouseDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void speak_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Copies the plain text of the current page to the clipboard and confirms with a message;
        /// any failure, including an empty path, is silently ignored.
        /// </summary>
        private void Extraer_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string fileName = VisorPDF.DocumentInfo.FileName;
                string folder = VisorPDF.DocumentInfo.FilePath;
                string fullPath = folder + fileName;
                int paginaActual = 0;
                if (VisorPDF.CurrentPageIndex == 0)
                {

                    paginaActual = 0;
                }
                else
                {
                    paginaActual = VisorPDF.CurrentPageIndex - 1;

                }
                string pdfTexto = ExtraerTextoDePdf(fullPath, paginaActual);
                // SetText replaces whatever was on the clipboard; null text throws, and the
                // surrounding catch then suppresses the confirmation.
                System.Windows.Clipboard.SetText(pdfTexto);
                System.Windows.MessageBox.Show("Texto de la página actual copiado al portapapeles.");
            }
            catch { }
        }

        /// <summary>
        /// Puts the current page's text on the clipboard for the assistant form, or clears the
        /// clipboard when no document is open, and then opens that form in either case.
        /// </summary>
        private void IA_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string fileName = VisorPDF.DocumentInfo.FileName;
                string folder = VisorPDF.DocumentInfo.FilePath;
                // The empty FileName check separates "no document" from the extraction path; both
                // branches still lead to opening the form below.
                if (fileName != "")
                {
                    string fullPath = folder + fileName;

                    int paginaActual = 0;
                    if (VisorPDF.CurrentPageIndex == 0)
                    {

                        paginaActual = 0;
                    }
                    else
                    {
                        paginaActual = VisorPDF.CurrentPageIndex - 1;

                    }
                    string pdfTexto = ExtraerTextoDePdf(fullPath, paginaActual);
                    System.Windows.Clipboard.SetText(pdfTexto);
                    Lestado.Content = " Estado > Se ha copiado el texto del la página actual al portapapeles para ser analizado por la IA";
                }
                else
                {
                    // Clearing the clipboard keeps text from an earlier document from reaching the
                    // form when nothing is loaded.
                    System.Windows.Clipboard.SetText("");
                }
            }
            catch { }

            // Abrir  formulario IA / SyvaniaGPT
            FormularioIA formularioIA = new FormularioIA(this);
            // Shown modeless and centred, with this window passed both to the constructor and as
            // Owner, so the form can work with the viewer while both stay open.
            formularioIA.Owner = this;
            formularioIA.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            formularioIA.Show();
        }


        // Función para obtener el título del documento cargado
        public string ObtenerTituloDelDocumento(PdfViewerControl pdfViewer)
        {
            // Returns the Title metadata when present, otherwise a fixed explanatory sentence, so
            // callers always get displayable text and never null.
            if (pdfViewer != null && pdfViewer.LoadedDocument != null)
            {
                PdfDocumentInformation pdfDocumentInformation = pdfViewer.LoadedDocument.DocumentInformation;
                string titleMetadata = pdfDocumentInformation.Title;

                if (!string.IsNullOrEmpty(titleMetadata))
                {
                    return titleMetadata;
                }
                else
                {
                    return "El documento no tiene un título definido.";
                }
            }
            else
            {
                return "No hay un documento cargado en el visor.";
            }
        }

        /// <summary>
        /// Shows title, author, subject, keywords, creator, producer and both dates in one message
        /// box, with "No disponible" for each empty text field.
        /// </summary>
        public void MostrarMetadatos(PdfViewerControl pdfViewer)
        {
            if (pdfViewer != null && pdfViewer.LoadedDocument != null)
            {
                PdfDocumentInformation pdfDocumentInformation = pdfViewer.LoadedDocument.DocumentInformation;

                StringBuilder metadatos = new StringBuilder();
                // Each text field falls back to "No disponible" when null or empty; the two dates
                // have no fallback and are always printed.
                metadatos.AppendLine("Título: " + (string.IsNullOrEmpty(pdfDocumentInformation.Title) ? "No disponible" : pdfDocumentInformation.Title));
                metadatos.AppendLine("Autor: " + (string.IsNullOrEmpty(pdfDocumentInformation.Author) ? "No disponible" : pdfDocumentInformation.Author));
                metadatos.AppendLine("Tema: " + (string.IsNullOrEmpty(pdfDocumentInformation.Subject) ? "No disponible" : pdfDocumentInformation.Subject));
                metadatos.AppendLine("Palabras clave: " + (string.IsNullOrEmpty(pdfDocumentInformation.Keywords) ? "No disponible" : pdfDocumentInformation.Keywords));
                metadatos.AppendLine("Creador: " + (string.IsNullOrEmpty(pdfDocumentInformation.Creator) ? "No disponible" : pdfDocumentInformation.Creator));
                metadatos.AppendLine("Productor: " + (string.IsNullOrEmpty(pdfDocumentInformation.Producer) ? "No disponible" : pdfDocumentInformation.Producer));
                // DateTime.ToString uses the current culture, es-ES from the constructor, so the
                // day is printed before the month.
                metadatos.AppendLine("Fecha de creación: " + pdfDocumentInformation.CreationDate.ToString());
                metadatos.AppendLine("Fecha de modificación: " + pdfDocumentInformation.ModificationDate.ToString());

                // Mostrar los metadatos en un MessageBox
                MessageBox.Show(metadatos.ToString(), "Metadatos del Documento", MessageBoxButton.OK, MessageBoxImage.Information);
            }
            else
            {
                MessageBox.Show("No hay un documento cargado en el visor.", "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// After confirmation, blanks six document-information fields and saves the result under a
        /// name the user chooses; the creation and modification dates are not changed.
        /// </summary>
        private void BorMeta_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string fileName = VisorPDF.DocumentInfo.FileName;
                string folder = VisorPDF.DocumentInfo.FilePath;
                string fullPath = folder + fileName;

                // Mostrar MessageBox de confirmación
                MessageBoxResult result = MessageBox.Show("¿Estás seguro de que deseas eliminar los metadatos del documento?", "Confirmar eliminación", MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Yes)
                {
                    using (PdfLoadedDocument loadedDocument = new PdfLoadedDocument(fullPath))
                    {
                        // Setting the fields to string.Empty changes only the loaded copy; nothing
                        // reaches disk until Save is called below.
                        loadedDocument.DocumentInformation.Author = string.Empty;
                        loadedDocument.DocumentInformation.Title = string.Empty;
                        loadedDocument.DocumentInformation.Subject = string.Empty;
                        loadedDocument.DocumentInformation.Keywords = string.Empty;
                        loadedDocument.DocumentInformation.Creator = string.Empty;
                        loadedDocument.DocumentInformation.Producer = string.Empty;

                        // Mostrar SaveFileDialog
                        SaveFileDialog saveFileDialog = new SaveFileDialog();
                        saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                        saveFileDialog.DefaultExt = "pdf";
                        // Cancelling the save dialog discards the blanked fields when the using
                        // block disposes the document.
                        if (saveFileDialog.ShowDialog() == true)
                        {
                            loadedDocument.Save(saveFileDialog.FileName);
                            MessageBox.Show($"Archivo guardado en: {saveFileDialog.FileName}");
                        }
                        else
                        {
                            MessageBox.Show("Operación de guardado cancelada.");
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Eliminación de metadatos cancelada.");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Error: {ex.Message}");
            }
        }

        private void Image_MouseDown_1(object sender, MouseButtonEventArgs e)
        {

        }

        /// <summary>
        /// Fetches the title, then shows the full metadata box; the metadata box is what the user
        /// sees.
        /// </summary>
        private void Metadatos_Click(object sender, RoutedEventArgs e)
        {
            string titulo = ObtenerTituloDelDocumento(VisorPDF);
            MostrarMetadatos(VisorPDF);
        }

        /// <summary>
        /// Exposes the current file name for other windows; it is empty when nothing is loaded.
        /// </summary>
        public string DocumentName
        {
            get { return VisorPDF.DocumentInfo.FileName; }
        }

        /// <summary>
        /// Same fixed-folder launcher pattern as RibbonButton_Click_7, starting another executable.
        /// </summary>
        private void Timestamp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Obtiene la ruta base de la aplicación actual
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                // Ruta al ejecutable
                string exeName = "Modificador-Timestamp.exe"; // Nombre del ejecutable
                string exePath = System.IO.Path.Combine(@"C:\Palscreenshot", exeName);

                // Ejecutar el programa
                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = exePath;
                    proc.Start();
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("No se pudo iniciar el ejecutable: " + ex.Message);
            }
        }

        /// <summary>
        /// Prints the loaded document, or says there is nothing to print; printer errors are
        /// swallowed.
        /// </summary>
        private void RibbonButton_Click_11(object sender, RoutedEventArgs e)
        {
            try
            {
                if (VisorPDF.LoadedDocument != null)
                {
                    // Print(true) shows the print dialog and prints every page of the document, not
                    // the part of the viewer that is on screen.
                    VisorPDF.Print(true);
                }
                else
                {
                    MessageBox.Show("No hay un documento cargado para imprimir.");
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Shows the history panel in place of the logo and fills it from the history file; Handled
        /// stops the click from bubbling to parent elements.
        /// </summary>
        private void Bhistorial_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                MiGrid.Visibility = Visibility.Visible;
                BCerrar.Visibility = Visibility.Visible;
                Logo.Visibility = Visibility.Hidden;
                SfHistorial.Visibility = Visibility.Visible;
                Lhisto.Visibility = Visibility.Visible;
                CargarHistorial();

                SfHistorial.InvalidateVisual();
                SfHistorial.UpdateLayout();
                // Marking the routed event handled keeps containers above the button from reacting
                // to the same click.
                e.Handled = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Turns the append-only history file into a table, newest entry first, with one row per
        /// line; the same document therefore appears once for every time its page was saved.
        /// </summary>
        private void CargarHistorial()
        {
            // Ruta fija del historial
            const string rutaFichero = @"C:\PAlscreenshot\archivos.txt";

            try
            {
                // Comprobaciones previas con mensajes claros
                if (!System.IO.File.Exists(rutaFichero))
                {
                    MessageBox.Show($"No se encuentra el archivo:\n{rutaFichero}");
                    return;
                }

                DataTable dataTable = new DataTable();
                dataTable.Columns.Add("Titulo", typeof(string));
                dataTable.Columns.Add("Ruta", typeof(string));
                dataTable.Columns.Add("Pagina", typeof(int));
                dataTable.Columns.Add("RutaCompleta", typeof(string));

                // Leer líneas de forma segura
                string[] lineas;
                try
                {
                    lineas = File.ReadAllLines(rutaFichero);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("No se pudo leer el archivo de historial.\n" + ex.Message);
                    return;
                }

                // Recorremos en orden inverso
                for (int i = lineas.Length - 1; i >= 0; i--)
                {
                    try
                    {
                        string linea = lineas[i];
                        if (string.IsNullOrWhiteSpace(linea))
                            continue;

                        // Esperamos: ruta + # + paginaOpcional
                        string[] componentes = linea.Split(new[] { '#' });
                        // Split always returns at least one element, even for a line without '#',
                        // so this check passes for every line.
                        if (componentes.Length == 0)
                            continue;

                        // ruta completa
                        string rutaCompleta = componentes[0].Trim();
                        if (string.IsNullOrEmpty(rutaCompleta))
                            continue;

                        // Página: si falta o no es número, poner 1
                        int pagina = 1;
                        // Example: "C:\docs\informe.pdf#12" gives page 12 and title "informe";
                        // "C:\docs\informe.pdf" alone gives page 1; "a#b" gives page 1 because "b"
                        // is not a number.
                        if (componentes.Length > 1)
                        {
                            if (!int.TryParse(componentes[1], out pagina))
                                pagina = 1;
                        }

                        // Título: intentar extraer el nombre del fichero
                        string tituloDocumento;
                        try
                        {
                            // GetFileNameWithoutExtension throws for some invalid path characters
                            // on older .NET Framework versions, which the catch covers with a
                            // fixed title.
                            tituloDocumento = System.IO.Path.GetFileNameWithoutExtension(rutaCompleta);
                        }
                        catch
                        {
                            // fallback si la ruta tiene caracteres raros
                            tituloDocumento = "Sin título";
                        }

                        // Añadir fila: tipos coherentes columna <-> valor
                        System.Data.DataRow row = dataTable.NewRow();
                        row["Titulo"] = tituloDocumento;
                        row["Ruta"] = rutaCompleta;
                        row["Pagina"] = pagina;
                        // RutaCompleta is the column BtnAbrir_Click reads back from the row, so
                        // its name must stay in step with that handler.
                        row["RutaCompleta"] = rutaCompleta;
                        dataTable.Rows.Add(row);
                    }
                    catch
                    {
                        // Ignorar línea mal formada y continuar con la siguiente
                        continue;
                    }
                }

                // Asignar al datagrid
                SfHistorial.ItemsSource = dataTable.DefaultView;
                // DefaultView lets the grid bind rows as DataRowView objects, which is the type
                // BtnAbrir_Click expects in each button's DataContext.
                SfHistorial.UpdateLayout();
            }
            catch (Exception ex)
            {
                // Mostrar error no inesperado al usuario
                MessageBox.Show("Error inesperado al cargar historial:\n" + ex.Message);
            }
        }



        /// <summary>
        /// Same fixed-folder launcher pattern as RibbonButton_Click_7.
        /// </summary>
        private void Bbloqueo_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Obtiene la ruta base de la aplicación actual
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                // Ruta al ejecutable
                string exeName = "SYVETOR.exe"; // Nombre del ejecutable
                string exePath = System.IO.Path.Combine(@"C:\Palscreenshot", exeName);

                // Ejecutar el programa
                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = exePath;
                    proc.Start();
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("No se pudo iniciar el ejecutable: " + ex.Message);
            }
        }

        /// <summary>
        /// Paints a white rectangle sized to the selected text at the position stored by
        /// VisorPDF_TextSelectionCompleted, writes the result over the current file and reloads it;
        /// there is no save dialog or undo.
        /// </summary>
        private void BTextoQ_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string fileName = VisorPDF.DocumentInfo.FileName;
                string folder = VisorPDF.DocumentInfo.FilePath;
                string fullPath = folder + fileName;

                // Nothing happens when no text is selected, so posicionDestino is used only after
                // a selection has set it.
                string selectedText = VisorPDF.SelectedText; // Texto que el usuario seleccionó

                if (!string.IsNullOrEmpty(selectedText))
                {
                    // Cargar el documento PDF
                    using (PdfLoadedDocument loadedDocument = new PdfLoadedDocument(fullPath))
                    {
                        // CurrentPageIndex is one-based, as in the other handlers, which subtract one.
                        PdfPageBase page = loadedDocument.Pages[Math.Max(VisorPDF.CurrentPageIndex - 1, 0)];

                        // Crear la fuente y medir el texto
                        PdfStandardFont font = new PdfStandardFont(PdfFontFamily.Helvetica, 12);
                        // The box is sized by measuring the selected text in Helvetica 12, which
                        // may differ from the size of the text actually on the page.
                        SizeF textSize = font.MeasureString(selectedText);

                        // Dibujar un rectángulo blanco en la posición del texto [posicionOriginal]
                        page.Graphics.DrawRectangle(PdfBrushes.White, new RectangleF(posicionDestino, textSize));

                        // Escribir el espacio en blanco encima del texto a borrar
                        page.Graphics.DrawString(" ", font, PdfBrushes.Black, posicionDestino);

                        // Guardar el documento
                        loadedDocument.Save(fullPath);
                        // Reloading is needed because the viewer still shows the version it loaded
                        // before the file was rewritten.
                        VisorPDF.Load(fullPath); // Recargar el documento en el visor
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error al reemplazar el texto seleccionado: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the page's extracted text as the library produces it, without any cleanup.
        /// </summary>
        private string ExtractTextFromPage(PdfPageBase page)
        {
            // Extraer el texto de la página
            return page.ExtractText();
        }

        /// <summary>
        /// Covers the whole page with a white rectangle and then writes the given text in black
        /// Helvetica 12 from the top-left corner, so everything that was on the page before is
        /// hidden.
        /// </summary>
        private void DrawTextOnPage(PdfPageBase page, string text)
        {
            System.Drawing.SizeF pageSize = page.Size;

            // Define un color blanco para dibujar sobre el texto original
            PdfBrush whiteBrush = new PdfSolidBrush(new Syncfusion.Pdf.Graphics.PdfColor(255, 255, 255));

            // Dibuja un rectángulo blanco sobre la página para cubrir el texto original
            page.Graphics.DrawRectangle(whiteBrush, new RectangleF(PointF.Empty, pageSize));

            // Dibuja el texto en la página
            page.Graphics.DrawString(
                text,
                new PdfStandardFont(PdfFontFamily.Helvetica, 12), // Fuente
                PdfBrushes.Black, // Pinta en negro
                PointF.Empty // Posición de dibujo
            );
        }




        private void VisorPDF_MouseDown(object sender, MouseButtonEventArgs e)
        {

        }

        private void VisorPDF_TextSelectionCompleted(object sender, TextSelectionCompletedEventArgs args)
        {
            //posición en la página del texto seleccionado, donde BTextoQ_Click dibuja el recuadro blanco
            foreach (var pagina in args.SelectedTextInformation.Values)
                foreach (var limites in pagina.Values)
                {
                    // Keeps only the location of the first bounds of the first page in enumeration
                    // order and stops, so a selection spanning several lines or pages stores one
                    // point.
                    posicionDestino = limites.Location;
                    return;
                }
        }

        // Función para convertir las coordenadas de la pantalla al sistema de coordenadas del PDF
        private PointF ConvertirCoordenadasControlAPDF(System.Windows.Point coordenadasControl)
        {
            // Obtener el tamaño del documento PDF
            SizeF tamañoDocumentoPDF = ObtenerTamañoDocumentoPDF();
            // Obtener el tamaño del control del visor
            SizeF tamañoVisorPDF = ObtenerTamañoVisorPDF();

            // Obtener el desplazamiento del documento PDF
            PointF desplazamientoDocumentoPDF = ObtenerDesplazamientoDocumentoPDF();

            // Calcular la proporción entre el tamaño del documento PDF y el tamaño del control
            float proporcionX = tamañoDocumentoPDF.Width / tamañoVisorPDF.Width;
            // Scales by fixed sizes: 612 ÷ 975 ≈ 0.628 horizontally and 792 ÷ 656 ≈ 1.207
            // vertically, so control point (487.5, 328) maps to (306, 396).
            float proporcionY = tamañoDocumentoPDF.Height / tamañoVisorPDF.Height;

            // Convertir las coordenadas del control a coordenadas PDF
            float coordenasPDFX = (float)(coordenadasControl.X * proporcionX) + desplazamientoDocumentoPDF.X;
            // The offset is always (0, 0) from ObtenerDesplazamientoDocumentoPDF, so only the
            // scaling affects the result.
            float coordenasPDFY = (float)(coordenadasControl.Y * proporcionY) + desplazamientoDocumentoPDF.Y;

            // Crear y devolver las nuevas coordenadas
            return new PointF(coordenasPDFX, coordenasPDFY);
        }


        // Función para obtener el tamaño del documento PDF
        private SizeF ObtenerTamañoDocumentoPDF()
        {
            // Tamaño del documento PDF (612x792 puntos, tamaño carta)
            return new SizeF(612, 792);
        }

        // Función para obtener el tamaño del control del visor PDF
        private SizeF ObtenerTamañoVisorPDF()
        {
            // Tamaño del control del visor
            return new SizeF(975, 656);
        }

        // Función para obtener el desplazamiento actual del documento PDF
        private PointF ObtenerDesplazamientoDocumentoPDF()
        {
            // Sin desplazamiento
            return new PointF(0, 0);
        }

        /// <summary>
        /// Clears and recreates a fixed images folder on C:, then runs an external image extractor
        /// on the current file in the background and selects the folder in Explorer when it
        /// finishes.
        /// </summary>
        private async void BImagenPDF_Click(object sender, RoutedEventArgs e)
        {
            // Obtener la ruta del archivo actual desde el visor
            string fileName = VisorPDF.DocumentInfo.FileName;
            string folder = VisorPDF.DocumentInfo.FilePath;

            if (fileName == "")
            {
                MessageBox.Show("Necesita tener un documento abierto. ;-)");
            }
            else
            {
                // Ruta de la carpeta
                string carpeta = @"C:\Palscreenshot\imagenes";

                // Verificar si la carpeta existe antes de intentar borrarla
                if (Directory.Exists(carpeta))
                {
                    // Borrar la carpeta y todo su contenido
                    Directory.Delete(carpeta, true);
                    // Reached only after the recursive delete succeeded, so no images from a
                    // previous run remain; the message goes to the console, not the window.
                    Console.WriteLine("La carpeta y su contenido se borraron exitosamente.");
                }

                // Crear la carpeta
                Directory.CreateDirectory(carpeta);

                // Crear y mostrar la ventana de carga
                var progressDialog = new ProgressDialog();
                // Same progress-window setup as RibbonButton_Click_10; the window stays open until
                // the task or the catch closes it.
                progressDialog.Owner = this;
                progressDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;

                try
                {
                    // Mostrar indicador de progreso
                    progressDialog.Show();

                    // Ejecutar el proceso de conversión en un hilo separado; await hace que un fallo llegue al catch
                    await Task.Run(() =>
                    {
                        string sourcePath = folder + fileName;
                        string destinationPath = @"C:\Palscreenshot\imagenes\";

                        // Ejecutar el proceso de conversión
                        Process process = new Process();
                        process.StartInfo.FileName = @"C:\Palscreenshot\Extraer_Imagenes.exe";
                        // Only the source path is passed; destinationPath is used afterwards just
                        // to select the folder in Explorer.
                        process.StartInfo.Arguments = $"\"{sourcePath}\"";
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.RedirectStandardOutput = true;
                        process.StartInfo.CreateNoWindow = true;

                        process.Start();
                        // Reading all output before WaitForExit keeps a chatty tool from blocking
                        // on a full output pipe while this thread waits for it to exit.
                        process.StandardOutput.ReadToEnd();
                        process.WaitForExit();

                        // Cerrar el indicador de carga en el hilo principal
                        this.Dispatcher.Invoke(() =>
                        {
                            progressDialog.Close();
                            Process.Start("explorer.exe", $"/select,\"{destinationPath}\"");
                            MessageBox.Show("El proceso de extracción de imágenes a FINALIDADO correctamente. Se ha creado una carpeta en C:\\Palscreenshot\\imagenes");
                        });
                    });
                }
                catch (Exception ex)
                {
                    // En caso de error, cerrar el indicador de carga y mostrar el mensaje de error
                    this.Dispatcher.Invoke(() =>
                    {
                        progressDialog.Close();
                        MessageBox.Show("Error al ejecutar el proceso: " + ex.Message);
                    });
                }
            }
        }

        /// <summary>
        /// Same flow as BImagenPDF_Click with a text extractor, except that the output folder is
        /// not deleted or recreated first.
        /// </summary>
        private async void BExtraerTextor_Click(object sender, RoutedEventArgs e)
        {
            // Obtener la ruta del archivo actual desde el visor
            string fileName = VisorPDF.DocumentInfo.FileName;
            string folder = VisorPDF.DocumentInfo.FilePath;

            if (fileName == "")
            {
                MessageBox.Show("Necesita tener un documento abierto. ;-)");
            }
            else
            {
                // Ruta de la carpeta
                string carpeta = @"C:\Palscreenshot\textos";

                // Crear y mostrar la ventana de carga
                var progressDialog = new ProgressDialog();
                progressDialog.Owner = this;
                progressDialog.WindowStartupLocation = WindowStartupLocation.CenterOwner;

                try
                {
                    // Mostrar indicador de progreso
                    progressDialog.Show();

                    // Ejecutar el proceso de conversión en un hilo separado; await hace que un fallo llegue al catch
                    await Task.Run(() =>
                    {
                        string sourcePath = folder + fileName;
                        string destinationPath = @"C:\Palscreenshot\textos\";

                        // Ejecutar el proceso de conversión
                        Process process = new Process();
                        process.StartInfo.FileName = @"C:\Palscreenshot\Extraer_Texto.exe";
                        // Only the source path is handed over; the fixed textos folder is selected
                        // in Explorer afterwards.
                        process.StartInfo.Arguments = $"\"{sourcePath}\"";
                        process.StartInfo.UseShellExecute = false;
                        process.StartInfo.RedirectStandardOutput = true;
                        process.StartInfo.CreateNoWindow = true;

                        process.Start();
                        process.StandardOutput.ReadToEnd();
                        process.WaitForExit();

                        // Cerrar el indicador de carga en el hilo principal
                        this.Dispatcher.Invoke(() =>
                        {
                            progressDialog.Close();
                            Process.Start("explorer.exe", $"/select,\"{destinationPath}\"");
                            MessageBox.Show("El proceso de extracción de texto a FINALIDADO correctamente. Se ha creado el fichero dentro de una carpeta en C:\\Palscreenshot\\textos\"");
                        });
                    });
                }
                catch (Exception ex)
                {
                    // En caso de error, cerrar el indicador de carga y mostrar el mensaje de error
                    this.Dispatcher.Invoke(() =>
                    {
                        progressDialog.Close();
                        MessageBox.Show("Error al ejecutar el proceso: " + ex.Message);
                    });
                }
            }
        }

        /// <summary>
        /// Cancels all queued and current speech of the shared synthesizer; the null check protects
        /// the cancel call.
        /// </summary>
        private void BParar_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                speak.UpdateLayout();
                if (synth != null)
                {
                    synth.SpeakAsyncCancelAll();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same cancel as BParar_Click, and also updates the status bar to say the audio was
        /// stopped.
        /// </summary>
        private void BParar_Click_1(object sender, RoutedEventArgs e)
        {
            try
            {
                Lestado.Content = "Estado > Para el audio en curso.";
                speak.UpdateLayout();
                if (synth != null)
                {
                    synth.SpeakAsyncCancelAll();
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Opens the Windows speech control panel item so the user can change voices and rate.
        /// </summary>
        private void BopcionesA_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Obtiene la ruta base de la aplicación actual
                string basePath = AppDomain.CurrentDomain.BaseDirectory;

                // Ruta al panel de opciones de voz
                string exeName = "C:\\Windows\\SysWOW64\\Speech\\SpeechUX\\sapi.cpl"; // Nombre del ejecutable
                // Path.Combine returns the second argument unchanged when it is an absolute path,
                // so the fixed folder is ignored and the control panel file path is used as
                // written.
                string exePath = System.IO.Path.Combine(@"C:\Palscreenshot", exeName);
                

                // Ejecutar el programa
                using (Process proc = new Process())
                {
                    proc.StartInfo.FileName = exePath;
                    proc.Start();
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine("No se pudo iniciar el ejecutable: " + ex.Message);
            }
        }

        /// <summary>
        /// Same Explorer "/select," behaviour as Lestado_MouseDoubleClick, for the document label.
        /// </summary>
        private void Ldocumento_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string fileName = VisorPDF.DocumentInfo.FileName;
            string folder = VisorPDF.DocumentInfo.FilePath;
            string archivo = folder + fileName;

            // Abrir el Explorador de Windows en la ubicación del archivo
            string argument = "/select, \"" + archivo + "\"";
            Process.Start("explorer.exe", argument);
        }

        /// <summary>
        /// Opens the author's website in the default browser through the shell; failures are shown
        /// in a message box.
        /// </summary>
        private void BimageAutor_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string url = "http://www.visor-autor.example";
            try
            {
                Process.Start(new ProcessStartInfo
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo abrir la URL: " + ex.Message);
            }
        }

        /// <summary>
        /// Opens the history row whose button was clicked, using the DataRowView in the button's
        /// DataContext, and jumps to that row's saved page.
        /// </summary>
        private void BtnAbrir_Click(object sender, RoutedEventArgs e)
        {
            if (sender is Button b && b.DataContext is DataRowView drv)
            {
                // RutaCompleta viene de la columna "RutaCompleta" que añadimos en CargarHistorial:
                string ruta = drv["RutaCompleta"]?.ToString();

                // Página guardada en el historial
                int pagina = 1;
                // Pagina is always set in CargarHistorial, but DBNull is still checked, so a row
                // without a page falls back to page 1.
                if (drv["Pagina"] != DBNull.Value)
                    pagina = Convert.ToInt32(drv["Pagina"]);

                // A path that is empty or no longer exists on disk is skipped silently, without a
                // message.
                if (string.IsNullOrWhiteSpace(ruta) || !File.Exists(ruta))
                {
                    return;
                }

                try
                {
                    // Cargar PDF en el visor
                    VisorPDF.Load(ruta);

                    // The saved page is passed straight to GotoPage; a value of 0 or less skips
                    // the jump and leaves the viewer where Load put it.
                    if (pagina > 0)
                        VisorPDF.GotoPage(pagina);

                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al abrir el PDF:\n" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Collapses the history grid, which also frees its layout space, and hides its label; it
        /// does not reload or clear the table.
        /// </summary>
        private void Bcerrar_Click(object sender, RoutedEventArgs e)
        {
            MiGrid.Visibility = Visibility.Collapsed;
            Lhisto.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Opens the PDF search window modally without unloading the current document, unlike
        /// Image_MouseDown.
        /// </summary>
        private void BtnBuscadorPDF_Click(object sender, RoutedEventArgs e)
        {
            FormBuscadorPDF buscador = new FormBuscadorPDF();

            buscador.PdfSeleccionado += (ruta) =>
            {
                AbrirPDFDesdeBuscador(ruta);
            };

            buscador.Owner = this;
            buscador.ShowDialog();
        }

        /// <summary>
        /// Loads a path reported by the search window and shows its first page; an empty or
        /// nonexistent path is ignored silently.
        /// </summary>
        private void AbrirPDFDesdeBuscador(string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
                return;

            if (!File.Exists(filePath))
                return;

            try
            {
                VisorPDF.Load(filePath);
                VisorPDF.GotoPage(1);    // primera página
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error abriendo PDF:\n" + ex.Message);
            }
        }

        /// <summary>
        /// Describes what clicking Logo1 does in the status bar while the mouse is over it.
        /// </summary>
        private void Logo1_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            Lestado.Content = "Estado> Abre un buscador de PDFs bastante interesante y resetea el visor.";
        }

        private bool modoSeleccionActivado = false;
        /// <summary>
        /// Keeps the last chosen watermark image between clicks; borrado_Click treats an empty
        /// value as "no image chosen".
        /// </summary>
        string watermarkImagePath = "";

        /// <summary>
        /// One-shot flag for RestaurarUltimaPagina: once true, that method no longer restores or
        /// reloads anything.
        /// </summary>
        private bool HaEntrado = false;
        /// <summary>
        /// Start point of the current selection drag, set in VisorPDF_PageClicked and used by
        /// VisorPDF_MouseMove.
        /// </summary>
        private System.Windows.Point startPoint;
        /// <summary>
        /// The shared selection shape, created on first use and reused for every later drag.
        /// </summary>
        private System.Windows.Shapes.Rectangle rect;
        /// <summary>
        /// Gates the selection handlers: while it is false, clicks and drags on the viewer do not
        /// touch the rectangle.
        /// </summary>
        private bool isSelectionEnabled = false;

        /// <summary>
        /// One synthesizer for the whole window, so speech started by PronunciarTexto can be
        /// cancelled by either stop handler.
        /// </summary>
        private System.Speech.Synthesis.SpeechSynthesizer synth = new System.Speech.Synthesis.SpeechSynthesizer();
        private System.Drawing.PointF posicionDestinoSeleccionada;
        /// <summary>
        /// Where BTextoQ_Click draws its white box; set by VisorPDF_TextSelectionCompleted and the
        /// default point until a selection completes.
        /// </summary>
        private System.Drawing.PointF posicionDestino;
        public readonly string[] _startupArgs;
        public string[] arguments;
    }
}
