/*
 * Fills a read-only, two-column grid with file extensions and short descriptions of the ransomware
 * each one is linked to, then writes the row total into the status strip. Fextensiones_Shown
 * drives the work: it calls button1.PerformClick, so button1_Click runs once, adds every row and
 * sets Lestado, and only then is the button hidden. button1_Click ends by calling
 * dataGridView1_CellContentClick directly to force a repaint; the same handler also runs when a
 * cell's content is clicked. Load does nothing, so the grid stays empty until the form is first
 * shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SYVETOR
{
    public partial class Fextensiones : Form
    {
        /// <summary>
        /// Builds the form through InitializeComponent, which creates the grid, its two columns,
        /// the status strip and the button.
        /// </summary>
        public Fextensiones()
        {
            // This call also attaches the Load, Shown, Click and CellContentClick handlers below,
            // so none of them can run before it.
            InitializeComponent();
        }

        /// <summary>
        /// Left empty; the grid is filled from Shown instead, once the form is already on screen.
        /// </summary>
        private void Fextensiones_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Declared with plain EventArgs instead of DataGridViewCellEventArgs. Delegate parameter
        /// contravariance still lets the designer attach it as a DataGridViewCellEventHandler, and
        /// it also lets button1_Click call it with its own EventArgs. It ignores which cell was
        /// clicked and only redraws the grid.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, EventArgs e)
        {
            // Refresh invalidates the grid and repaints it at once. Update then paints any region
            // still marked invalid. RefreshEdit reloads the current cell's value only if that cell
            // is in edit mode. The grid is ReadOnly, so the visible effect is a repaint.
            dataGridView1.Refresh();
            dataGridView1.Update();
            dataGridView1.RefreshEdit();
        }

        /// <summary>
        /// Appends the whole extension list to the grid and writes the total into Lestado. Nothing
        /// clears the grid first, so each extra call would add every row again and the reported
        /// count would grow with it. Fextensiones_Shown keeps it to one call per form, because
        /// Shown is raised only the first time the form is displayed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            dataGridView1.ForeColor = Color.Black;
            // Rows.Add() with no arguments appends one empty row and returns its index. The grid
            // starts with no rows and AllowUserToAddRows is false, so on the first call n is 0.
            // Its two cells are then filled one at a time.
            int n = dataGridView1.Rows.Add();
            // Cells are looked up through Column1.Name and Column2.Name rather than by position,
            // so the lookup follows the columns' current Name values. Column1 is the column shown
            // under the "Extension" header.
            dataGridView1.Rows[n].Cells[Column1.Name].Value = "micro";
            // Column2 is the fill-width "Descripcion" column, so long descriptions like this one
            // take up the remaining grid width.
            dataGridView1.Rows[n].Cells[Column2.Name].Value = "TeslaCrypt 3.0 ransomware encrypted data";
            // From here on, each Rows.Add call passes its values in column order: the first string
            // goes to Column1 (the extension, written without a leading dot) and the second to
            // Column2 (the description). Rows appear in call order, and the grid does not check
            // for repeats. An extension given more than once therefore shows as several rows, as
            // "enc" does with different descriptions.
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
            // Text is stored exactly as written, upper case included; the grid applies no case
            // folding to the values it shows.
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
            // Because case is kept, this row and "enciphered" further up are two separate entries
            // with different descriptions.
            dataGridView1.Rows.Add("EnCiPhErEd", "Xorist Ransomware affected file");
            dataGridView1.Rows.Add("purge", "Globe ransomware affected file");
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
            dataGridView1.Rows.Add("dll", "	FSociety ransomware affected file");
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
            // Last row of the list. The status text that follows reads Rows.Count at the moment it
            // runs, so it must stay after every Add call to report the full total.
            dataGridView1.Rows.Add("crab", "GandCrab ransomware affected data");

            // Rows.Count counts every row, repeated extensions included. AllowUserToAddRows is
            // false, so there is no blank new-row placeholder to subtract. For example, the row
            // added first plus the 204 Add calls above gives 205, so the label reads
            // "Estado > Existen 205 extensiones ransomware.". The total comes from the grid, so it
            // follows any row added or removed above.
            Lestado.Text = "Estado > Existen " + dataGridView1.Rows.Count.ToString() + " extensiones ransomware.";
            // Repaint sequence run once the rows and the label are in place. The colour is set
            // again, then Refresh redraws the grid and PerformLayout applies pending layout with
            // the new row count, such as the scroll bars. RefreshEdit and Update follow.
            dataGridView1.ForeColor = Color.Black;
            dataGridView1.Refresh();
            dataGridView1.PerformLayout();
            dataGridView1.RefreshEdit();
            dataGridView1.Update();
            // Reuses the CellContentClick handler for one more Refresh/Update/RefreshEdit pass,
            // passing along the button's sender and EventArgs. The handler reads neither, so any
            // arguments would do here.
            dataGridView1_CellContentClick(sender, e);

        }

        /// <summary>
        /// Runs once, the first time the form is displayed, and turns the button's handler into an
        /// automatic fill of the list.
        /// </summary>
        private void Fextensiones_Shown(object sender, EventArgs e)
        {
            // PerformClick raises Click only when the button can be selected, which requires it to
            // be visible and enabled. The click therefore has to come before the button is hidden.
            // Swapping these two lines would leave the grid empty and the label still reading
            // "Estado".
            button1.PerformClick();
            // Hidden after its one use so the user cannot click it and append the list a second
            // time. In the designer layout it is only 23 by 10 pixels, at the lower-left edge of
            // the window.
            button1.Visible = false;
        }
    }
}
