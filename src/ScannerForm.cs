/*
 * Runs a tray application that logs in to a remote dealer web service, drives a card scanner
 * through the SCANWLib SDK, and opens a customer entry window filled from each scanned license.
 * The constructor reads the -server and -test arguments and loads login.config. It loops on login
 * validation until it succeeds or the user quits, then fetches the lookup lists that every
 * CustomerEntry receives. OnLoad initializes the five SDK objects and only then starts the timer.
 * Each tick that finds a card scans it to a temp JPEG, and extractData reads it, rotating up to
 * three times, then fills a new buyer window or adds a co-buyer to the open one.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using LicenseScanner.Controls;
using System.Text.RegularExpressions;
using System.Threading;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace LicenseScanner
{
	public class ScannerForm : System.Windows.Forms.Form
    {
		/// <summary>
		/// Combined with the temp folder in OnLoad to form imgPath; each scan writes this file, and
		/// extractData deletes it after reading it back.
		/// </summary>
		private string imageName = "Image-a.jpg";
		/// <summary>
		/// Replaced by Path.GetTempPath() in OnLoad, so this value only holds before the form
		/// loads.
		/// </summary>
		private string rootPath = "c:\\temp";
		/// <summary>
		/// These SDK objects are created and initialized in OnLoad; the timer that uses them is
		/// enabled only after all five InitLibrary calls return 1.
		/// </summary>
		private SCANWLib.SLibExClass mSDK_SLib = null;
		private SCANWLib.IdDataClass mSDK_IDData = null;
		private SCANWLib.CBarCodeClass mSDK_Barcode = null;
		private SCANWLib.CImageClass mSDK_Image = null;
		private SCANWLib.COcrClass mSDK_Ocr = null;

		/// <summary>
		/// Set to true on the first successful import; together with customerEntry1 being non-null,
		/// it decides whether a scan opens a new buyer window or asks about a co-buyer.
		/// </summary>
		private bool inScan = false;

		private CustomerEntry customerEntry1 = null;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuContextCalibrate;
        private System.Windows.Forms.MenuItem menuContextClean;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuContextChangeLogin;
        private System.Windows.Forms.MenuItem menuItem6;
        private System.Windows.Forms.MenuItem menuContextQuit;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuFile;
        private System.Windows.Forms.MenuItem fileChangeLogin;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem menuFileExit;
        private System.Windows.Forms.MenuItem menuHelp;
        private System.Windows.Forms.MenuItem menuHelpAbout;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MenuItem menuTest;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuItem menuTestScanLicense;
        private System.Windows.Forms.MenuItem menuFileCalibrate;
        private System.Windows.Forms.MenuItem menuItem7;
        /// <summary>
        /// Taken from the -server= argument, otherwise set to the default URL in the constructor;
        /// static so other classes can read it through Server.
        /// </summary>
        private static string _server = null;
        internal static string Server
        {
            get { return _server; }
        }
        /// <summary>
        /// Becomes true only when the dealer option for aaXchange comes back as the string "1".
        /// </summary>
        private static bool _aaXchange = false;
        internal static LoginInfo Login
        {
            get { return _li; }
        }
        internal static bool AaXchange
        {
            get { return _aaXchange; }
        }
        /// <summary>
        /// Loaded from login.config, or created empty when the file is missing; changeLogin edits
        /// it in place.
        /// </summary>
        private static LoginInfo _li;

        /// <summary>
        /// CodeBase is a URI; the constructor turns it into a local path so login.config can be
        /// found beside the executable.
        /// </summary>
        string codebase = System.Reflection.Assembly.GetExecutingAssembly().CodeBase;

        FileInfo loginFile = null;

        private string titleText;
        private string imgPath;
        private string facePath;
        private LicenseScanner.PowerSales.LicenseScannerService scannerService;
        private LicenseScanner.PowerSales.State[] states;
        private LicenseScanner.PowerSales.Title[] titles;
        private LicenseScanner.PowerSales.VehicleMake[] makes;
        private LicenseScanner.PowerSales.VehicleModel[] models;
        private LicenseScanner.PowerSales.SalesPerson[] salespeople;
        private LicenseScanner.PowerSales.SalesPerson[] deskmanagers;
        private LicenseScanner.PowerSales.Location[] locations;

        private ProgressForm pf = null;

        /// <summary>
        /// Set when the command line contains -test; testImage then holds the embedded sample
        /// license used by menuTestScanLicense_Click.
        /// </summary>
        private bool test = false;
        private byte[] testImage = null;

        /// <summary>
        /// Set by WndProc when message 17 arrives, so OnClosing skips its quit confirmation.
        /// </summary>
        private bool loggingOff = false;

        public ScannerForm()
		{
            // Registers both scanner COM DLLs silently before OnLoad creates the SDK objects from
            // them.
            execRegSvr32("/s");
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            Match m = Regex.Match(Environment.CommandLine, "-server=(?<url>\\S+)", RegexOptions.IgnoreCase);
            if (m.Success)
            {
                _server = m.Groups[1].Value;
            }

            this.Visible = false;

            // The list includes this process, so more than one means another copy is running, and
            // startup pauses five seconds.
            Process[] procs = Process.GetProcessesByName("LicenseScanner");
            if (procs.Length > 1)
            {
                System.Threading.Thread.Sleep(5 * 1000);
            }

            if (codebase.StartsWith("file:///"))
            {
                codebase = new Uri(codebase).LocalPath;
            } 

            FileInfo fi = new FileInfo(codebase);
            loginFile = new FileInfo(System.IO.Path.Combine(fi.Directory.FullName, "login.config"));
            // login.config holds three lines: dealer id, user name and protected password. A
            // missing line reads as null.
            if (loginFile.Exists)
            {
                StreamReader sr = new StreamReader(loginFile.FullName);
                _li = new LoginInfo();
                _li.DealerId = sr.ReadLine();
                _li.UserName = sr.ReadLine();
                _li.Password = unprotectPassword(sr.ReadLine());
                sr.Close();
            }

            // With no file there is no login, so the user is prompted; changeLogin writes
            // login.config only if the dialog returns OK.
            if (_li == null)
            {
                _li = new LoginInfo();
                MessageBox.Show(this, "There is no login information. Please enter a user login.", "Add Login Information", MessageBoxButtons.OK);
                changeLogin();
            }

			if (_server == null)
            {
                _server = "http://powersales.zenvoria.example";
			}

			titleText = "Zenvoria License Scanner";
			// The server is added to the title only when it differs from the default, so a
			// non-default target is visible.
			if (_server != "http://powersales.zenvoria.example")
                    titleText += " - " + _server;
			this.Text = titleText;

            scannerService = new LicenseScanner.PowerSales.LicenseScannerService();
            System.Uri service = new Uri(scannerService.Url);
            System.Uri serverUri = new Uri(_server);
            Uri newScannerServiceUri = new Uri(serverUri, service.AbsolutePath);
            scannerService.Url = newScannerServiceUri.ToString();

            // Must come before the lookups below, which send _li.DealerId; validateLogin returns
            // only after a successful login.
            validateLogin();

            // Fetched once here and handed to every CustomerEntry created later, so changes on the
            // server are not seen until restart.
            states = scannerService.GetStates();
            titles = scannerService.GetTitles();
            makes = scannerService.GetMakes();
            models = scannerService.GetModels();
            salespeople = scannerService.GetSalespeople(_li.DealerId);
            deskmanagers = scannerService.GetDeskManagers(_li.DealerId);
            locations = scannerService.GetLocations(_li.DealerId);

            // A case-sensitive substring test, so any argument containing "-test" turns test mode
            // on.
            if (Environment.CommandLine.IndexOf("-test") == -1)
            {
                test = false;
                menuTest.Visible = false;
            }
            else
            {
                test = true;
                menuTest.Visible = true;

                System.Reflection.Assembly me = System.Reflection.Assembly.GetExecutingAssembly();
                // The embedded sample image is read into testImage for the Test > Scan License
                // menu item.
                Stream testStream = me.GetManifestResourceStream("LicenseScanner.TestLicense.jpg");
                testImage = new byte[testStream.Length];
                testStream.Read(testImage, 0, testImage.Length);
            }

            string showAAXchange = scannerService.GetDealerOption(LicenseScanner.PowerSales.OptionDefinitions.aaXchange, _li.DealerId);
            if (showAAXchange == "1")
            {
                _aaXchange = true;
            }
        }

        /// <summary>
        /// Each SDK InitLibrary reports success as 1. Any failure stops before the timer is
        /// enabled, so no polling happens.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
			mSDK_SLib = new SCANWLib.SLibExClass();
			mSDK_IDData = new SCANWLib.IdDataClass();
			mSDK_Barcode = new SCANWLib.CBarCodeClass();
			mSDK_Image = new SCANWLib.CImageClass();
			mSDK_Ocr = new SCANWLib.COcrClass();

            int err;
			string DeviceSerialNumber = "YOUR-SCANNER-LICENSE-KEY";
			err= mSDK_SLib.InitLibrary(DeviceSerialNumber);
			// Codes -20, -21 and -4 end the process at once with the messages shown. Any other
			// non-1 code goes to handleError, which offers a restart.
			if (err ==(-20))
			{
				MessageBox.Show("The license for the Card Scanner has expired. Please contact Zenvoria for an updated program with a valid Card Scanner License.");
				Environment.Exit(0);
			}
			else if (err ==(-21))
			{
				MessageBox.Show("This license for the Card Scanner is invalid. Please contact Zenvoria for an update program with a new Card Scanner License.");
				Environment.Exit(0);
			}
			else if (err ==(-4))
			{
				MessageBox.Show("Card Scanner not found. Please attach the Card Scanner and restart the program.", "No Card Scanner Attached.", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.ServiceNotification);
				Environment.Exit(0);
			}
			else if (err != 1)
			{
				handleError("InitLibrary SLib", err);
				return;
			}
		
			// The remaining libraries need no special codes; any result other than 1 is passed to
			// handleError with the library's name.
			err = mSDK_IDData.InitLibrary(DeviceSerialNumber);
			if (err != 1)
			{
				handleError("InitLibrary IDData", err);
				return;
			}

			err = mSDK_Image.InitLibrary(DeviceSerialNumber);
			if (err != 1)
			{
				handleError("InitLibrary Image", err);
				return;
			}

			err = mSDK_Ocr.InitLibrary(DeviceSerialNumber);
			if (err !=1)
			{
				handleError("InitLibrary OCR", err);
				return;
			}

			err = mSDK_Barcode.InitLibrary(DeviceSerialNumber);
			if(err!=1)
			{
				handleError("InitLibrary Barcode", err);
				return;
			}

			// The Tick handler is attached here rather than in InitializeComponent, so polling
			// cannot start before the SDK is ready.
			timer1.Enabled = true;
			timer1.Tick+=new EventHandler(timer1_Tick);
			// Scan and face paths live in the user's temp folder, replacing the initial rootPath.
			rootPath = Path.GetTempPath();
			imgPath = Path.Combine(rootPath, imageName);
			facePath = Path.Combine(rootPath, "face.bmp");
            
            // The form starts minimized with only the tray icon visible; the tray menu gives
            // access to calibrate, clean, login and quit.
            notifyIcon1.Visible = true;
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Pre-fills the dialog with the current login. Only OK copies the values back into _li and
        /// rewrites login.config with the password protected; Cancel leaves both unchanged.
        /// </summary>
        private void changeLogin()
        {
            ChangeLoginForm clf = new ChangeLoginForm();
            clf.DealerID = _li.DealerId;
            clf.UserName = _li.UserName;
            clf.PassWord = _li.Password;
            if (clf.ShowDialog(this) == DialogResult.OK)
            {
                _li.DealerId = clf.DealerID;
                _li.UserName = clf.UserName;
                _li.Password = clf.PassWord;

                StreamWriter sw = new StreamWriter(loginFile.FullName);
                sw.WriteLine(_li.DealerId);
                sw.WriteLine(_li.UserName);
                sw.WriteLine(protectPassword(_li.Password));
                sw.Close();
            }
        }

        // login.config keeps the password encrypted for the Windows user
        private static string protectPassword(string password)
        {
            // Uses DPAPI with CurrentUser scope, so only the same Windows account can decrypt it;
            // base64 keeps the result on one line of the file.
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>
        /// Reverses protectPassword: base64 decode, unprotect, then UTF-8 decode. If any step
        /// throws, the line itself is returned, and a null line comes back as null.
        /// </summary>
        private static string unprotectPassword(string line)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(line), null, DataProtectionScope.CurrentUser));
            }
            catch (System.Exception)
            {
                return line; // a password written before it was encrypted
            }
        }

        /// <summary>
        /// Repeats until the service returns a positive value. Answering No ends the process, and
        /// Yes reopens changeLogin before retrying.
        /// </summary>
        private void validateLogin()
        {
            int returnVal = 0;

            do
            {
                try
                {

                    // The assembly's full name, including its version, is sent with the
                    // credentials. If the call throws, returnVal keeps its earlier value of zero
                    // or less, so the failure prompt follows.
                    returnVal = scannerService.ValidateLogin(System.Reflection.Assembly.GetExecutingAssembly().FullName, _li.DealerId, _li.UserName, _li.Password);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show("Error in Validating Login:" + ex.Message);
                }
                if (returnVal <= 0)
                {
                    DialogResult result;
                    result = MessageBox.Show(this, "Login information is incorrect. Do you want to enter new login information? (If you answer \"No\", the License Scanner will exit, and you will not be able to scan in a new license.", "Change Login Info", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    if (result == DialogResult.Yes)
                    {
                        changeLogin();
                    }
                    else
                    {
                        Environment.Exit(0);
                    }
                }

            }
            while (returnVal <= 0);
        }

		/// <summary>
		/// Shows the failing function and code, optionally starts a new copy from the assembly's
		/// CodeBase, then calls Application.Exit. Callers still run their own return statements
		/// after it.
		/// </summary>
		private void handleError(string function, int error)
		{
			MessageBox.Show(string.Format("An error has occurred in the application.\nPlease report this error to Zenvoria: (555) 555-0100\n\nFunction: {0}\nError: {1}", function, error));
			if (MessageBox.Show("The application will shutdown. Would you like to restart?",
				"Restart?",
				MessageBoxButtons.YesNo)
				==DialogResult.Yes)
			{
                Trace.WriteLine("CODEBASE:" + System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
                Process.Start(System.Reflection.Assembly.GetExecutingAssembly().CodeBase);
            }
			Application.Exit();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Builds the tray icon with its context menu, the File/Test/Help main menu and the waiting
        /// label. Both Calibrate items share one handler, both change-login items use
        /// fileChangeLogin_Click, and tray Quit is wired to menuFileExit_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScannerForm));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuContextCalibrate = new System.Windows.Forms.MenuItem();
            this.menuContextClean = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuContextChangeLogin = new System.Windows.Forms.MenuItem();
            this.menuItem6 = new System.Windows.Forms.MenuItem();
            this.menuContextQuit = new System.Windows.Forms.MenuItem();
            this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
            this.menuFile = new System.Windows.Forms.MenuItem();
            this.menuFileCalibrate = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.fileChangeLogin = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuFileExit = new System.Windows.Forms.MenuItem();
            this.menuTest = new System.Windows.Forms.MenuItem();
            this.menuTestScanLicense = new System.Windows.Forms.MenuItem();
            this.menuHelp = new System.Windows.Forms.MenuItem();
            this.menuHelpAbout = new System.Windows.Forms.MenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // notifyIcon1
            //
            this.notifyIcon1.ContextMenu = this.contextMenu1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Zenvoria License Scanner";
            this.notifyIcon1.Visible = true;
            //
            // contextMenu1
            //
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuContextCalibrate,
            this.menuContextClean,
            this.menuItem3,
            this.menuContextChangeLogin,
            this.menuItem6,
            this.menuContextQuit});
            //
            // menuContextCalibrate
            //
            this.menuContextCalibrate.Index = 0;
            this.menuContextCalibrate.Text = "&Calibrate";
            this.menuContextCalibrate.Click += new System.EventHandler(this.menuContextCalibrate_Click);
            //
            // menuContextClean
            //
            this.menuContextClean.Index = 1;
            this.menuContextClean.Text = "C&lean";
            this.menuContextClean.Click += new System.EventHandler(this.menuContextClean_Click);
            //
            // menuItem3
            //
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "-";
            //
            // menuContextChangeLogin
            //
            this.menuContextChangeLogin.Index = 3;
            this.menuContextChangeLogin.Text = "Change L&ogin";
            this.menuContextChangeLogin.Click += new System.EventHandler(this.fileChangeLogin_Click);
            //
            // menuItem6
            //
            this.menuItem6.Index = 4;
            this.menuItem6.Text = "-";
            //
            // menuContextQuit
            //
            this.menuContextQuit.Index = 5;
            this.menuContextQuit.Text = "&Quit";
            this.menuContextQuit.Click += new System.EventHandler(this.menuFileExit_Click);
            //
            // mainMenu1
            //
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFile,
            this.menuTest,
            this.menuHelp});
            //
            // menuFile
            //
            this.menuFile.Index = 0;
            this.menuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuFileCalibrate,
            this.menuItem7,
            this.fileChangeLogin,
            this.menuItem4,
            this.menuFileExit});
            this.menuFile.Text = "&File";
            //
            // menuFileCalibrate
            //
            this.menuFileCalibrate.Index = 0;
            this.menuFileCalibrate.Text = "Calibrate";
            this.menuFileCalibrate.Click += new System.EventHandler(this.menuContextCalibrate_Click);
            //
            // menuItem7
            //
            this.menuItem7.Index = 1;
            this.menuItem7.Text = "-";
            //
            // fileChangeLogin
            //
            this.fileChangeLogin.Index = 2;
            this.fileChangeLogin.Text = "&Change Login";
            this.fileChangeLogin.Click += new System.EventHandler(this.fileChangeLogin_Click);
            //
            // menuItem4
            //
            this.menuItem4.Index = 3;
            this.menuItem4.Text = "-";
            //
            // menuFileExit
            //
            this.menuFileExit.Index = 4;
            this.menuFileExit.Text = "E&xit";
            this.menuFileExit.Click += new System.EventHandler(this.menuFileExit_Click);
            //
            // menuTest
            //
            this.menuTest.Index = 1;
            this.menuTest.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuTestScanLicense});
            this.menuTest.Text = "&Test";
            //
            // menuTestScanLicense
            //
            this.menuTestScanLicense.Index = 0;
            this.menuTestScanLicense.Shortcut = System.Windows.Forms.Shortcut.CtrlT;
            this.menuTestScanLicense.Text = "&Scan License";
            this.menuTestScanLicense.Click += new System.EventHandler(this.menuTestScanLicense_Click);
            //
            // menuHelp
            //
            this.menuHelp.Index = 2;
            this.menuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuHelpAbout});
            this.menuHelp.Text = "&Help";
            //
            // menuHelpAbout
            //
            this.menuHelpAbout.Index = 0;
            this.menuHelpAbout.Text = "&About";
            this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
            //
            // label1
            //
            this.label1.Font = new System.Drawing.Font("Verdana", 32F);
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(568, 392);
            this.label1.TabIndex = 0;
            this.label1.Text = "Waiting for driver\'s license to scan.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // ScannerForm
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(584, 409);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mainMenu1;
            this.Name = "ScannerForm";
            this.Text = "Zenvoria License Scanner";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Used after showing a CustomerEntry so the new window comes to the front over other
        /// applications.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll")]
        static extern bool SetForegroundWindow(IntPtr hwnd);
		/// <summary>
		/// On each tick, if a card is in the tray, the scanner is calibrated when it needs it;
		/// otherwise the card is scanned and extracted behind a progress form. Any exception is
		/// shown in a message box rather than stopping the timer.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			try
			{
				lock(this)
				{
					if (mSDK_SLib.PaperInTray == 1)
					{
						if (mSDK_SLib.IsNeedCalibration ==1)
						{
							calibrateScanner();
						} 
						else
						{
							if (!scanCard()) return;
                            // The maximum of 13 fits extractData's steps: values 1 to 11 over up
                            // to four rotation attempts, and 12 on import.
                            pf = new ProgressForm("Scanning License Data", "Please Wait", "");
                            pf.ProgressBarMaximum = 13;
                            pf.Show();
                            pf.ProgressBarValue = 0;

                            extractData(pf);
                            pf.Close();
                            pf = null;    
                        }
					}
				}
			}
			catch(Exception ee)
			{
				MessageBox.Show("EX:"+ee);
			}
		}

		/// <summary>
		/// Cancel skips calibration. OK polls PaperInTray until a card is present, then calibrates;
		/// the card is scanned again on a later tick.
		/// </summary>
		private void calibrateScanner()
		{
			DialogResult result  = MessageBox.Show("The scanner needs to be calibrated. Please insert the calibration card and hit OK.", "Calibrate Scanner", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.ServiceNotification);
			if (result == DialogResult.OK)
			{
				do
				{
					
				} while (mSDK_SLib.PaperInTray==0);

				mSDK_SLib.CalibrateScanner();
			}
        }

		/// <summary>
		/// Sets the scan size, colour scheme and 300 dpi resolution, then writes the image to
		/// imgPath. It returns true only when ScanToFileEx returns 1; otherwise handleError has
		/// already run.
		/// </summary>
		private bool scanCard()
		{
			
			mSDK_SLib.ScanHeight = (-1);
			mSDK_SLib.ScanWidth = (-1);
			mSDK_SLib.ScannerColorScheme =0x0004;
			mSDK_SLib.Resolution = 300;
			int err = mSDK_SLib.ScanToFileEx(imgPath);
			if (err != 1)
			{
				handleError("ScanToFileEx", err);
			}
			return err == 1;
		}

		/// <summary>
		/// Tries up to four orientations. ProcState returning -2 rotates the image and retries, any
		/// other non-1 code goes to handleError, and 1 imports the data. For example, on the third
		/// attempt (rotateCnt 2) the progress shows 7, 8 and 9 with "Rotating Image 270 degrees".
		/// Four -2 results in a row fall through to the rescan message.
		/// </summary>
		private void extractData(ProgressForm pf)
		{
			int err;
            int rotateCnt;

			for(rotateCnt=0; rotateCnt<4;rotateCnt++)
			{
				pf.Label2Text="Detecting State";
				pf.ProgressBarValue = (3*rotateCnt)+1;

				int region = mSDK_IDData.AutoDetectState(imgPath);
				pf.Label2Text="Processing Card";
				pf.ProgressBarValue = (3*rotateCnt)+2;

				err = mSDK_IDData.ProcState(imgPath, region);
				if (err == -2)
				{
					pf.ProgressBarValue=(3*rotateCnt)+3;
					pf.Label2Text = string.Format("Rotating Image {0} degrees", ((rotateCnt+1)*90));
					mSDK_Image.RotateImage("", 1, 0, "");
				} 
				else if (err != 1)
				{
					handleError("ProcState", err);
					return;
				} 
				else 
				{
					// success. go!
					mSDK_Image.RotateImage("", 0, 0, imgPath);
					pf.Label2Text="Importing Data";
					pf.ProgressBarValue=12;

					// The image is read into memory and the temp file deleted, so the next scan
					// starts without a leftover file.
					err = mSDK_IDData.RefreshData();
					FileStream fs = new FileStream(imgPath, FileMode.Open);
					byte [] imageBytes = new byte[fs.Length];
					fs.Read(imageBytes, 0, imageBytes.Length);
					fs.Close();
					File.Delete(imgPath);

                    // Only warns; a zip shorter than five characters, such as "2345", is still
                    // imported so the user can correct it.
                    if (mSDK_IDData.Zip.Length < 5)
                    {
                        MessageBox.Show("Unable to read entire license. Please rescan.");
                    }

					// A new window opens on the first scan, or after the previous window closed
					// and customerEntry1_Closed cleared the reference.
					if (inScan == false || customerEntry1 == null)
					{
						inScan = true;
						customerEntry1 = new CustomerEntry();
                        customerEntry1.SetInfo(_li.DealerId, scannerService, states, titles, makes, models, salespeople, deskmanagers, locations);
						customerEntry1.WindowState = FormWindowState.Maximized;
						customerEntry1.BuyerImage = imageBytes;
						customerEntry1.CoBuyerImage = null;
						customerEntry1.Closed+=new EventHandler(customerEntry1_Closed);
				
						SetBuyerInfo();
						customerEntry1.Show();
                        SetForegroundWindow(customerEntry1.Handle);
                    }
					else
					{
						// Cancel drops this scan. Yes adds the scan as co-buyer. No moves the
						// current buyer to co-buyer and makes the scan the new buyer, swapping the
						// images to match.
						SetCobuyerInfo sci = new SetCobuyerInfo();
						DialogResult result = sci.ShowDialog(this);
						if (result == DialogResult.Cancel) return;
						if (result == DialogResult.Yes)
						{
							SetCoBuyerInfo();
							customerEntry1.CoBuyerImage = imageBytes;

						} 
						else if (result == DialogResult.No)
						{
							SetBuyerAsCobuyer();

							SetBuyerInfo();
							// The old buyer image is copied aside before BuyerImage is replaced,
							// so it can become the co-buyer image.
							byte[] temp = new byte[customerEntry1.BuyerImage.Length];
							customerEntry1.BuyerImage.CopyTo(temp, 0);
							customerEntry1.BuyerImage = imageBytes;
							customerEntry1.CoBuyerImage = temp;
						}
					}
					return;
				}
			}
			MessageBox.Show("This card did not scan properly. Please retry scanning the card.\nIf you continue to have problems, manually enter the data.");
		}

		/// <summary>
		/// Reads the SDK's most recently processed card, so it is only meaningful after ProcState
		/// and RefreshData succeed.
		/// </summary>
		private void SetBuyerInfo()
		{
			customerEntry1.BuyerFirstName = mSDK_IDData.NameFirst;
			customerEntry1.BuyerMiddleName = mSDK_IDData.NameMiddle;
			customerEntry1.BuyerLastName = mSDK_IDData.NameLast;
			customerEntry1.MailingAddress = mSDK_IDData.Address;
			customerEntry1.City = mSDK_IDData.City;
			customerEntry1.State = mSDK_IDData.State;
			customerEntry1.Zip = mSDK_IDData.Zip;
			customerEntry1.BuyerLicense = mSDK_IDData.license;
            customerEntry1.BuyerBirthDate = mSDK_IDData.DateOfBirth;
            customerEntry1.State = mSDK_IDData.State;
		}

		/// <summary>
		/// Only name, license and birth date are set for the co-buyer; the address fields stay as
		/// the buyer's.
		/// </summary>
		private void SetCoBuyerInfo()
		{
			customerEntry1.CoBuyerFirstName = mSDK_IDData.NameFirst;
			customerEntry1.CoBuyerMiddleName =mSDK_IDData.NameMiddle;
			customerEntry1.CoBuyerLastName = mSDK_IDData.NameLast;
			customerEntry1.CobuyerLicense = mSDK_IDData.license;
            customerEntry1.CobuyerBirthDate = mSDK_IDData.DateOfBirth;
		}

		/// <summary>
		/// Must run before SetBuyerInfo overwrites the buyer fields with the new scan; it copies
		/// the same five identity fields that SetCoBuyerInfo sets.
		/// </summary>
		private void SetBuyerAsCobuyer()
		{
			customerEntry1.CoBuyerFirstName = customerEntry1.BuyerFirstName;
			customerEntry1.CoBuyerMiddleName = customerEntry1.BuyerMiddleName;
			customerEntry1.CoBuyerLastName = customerEntry1.BuyerLastName;
			customerEntry1.CobuyerLicense = customerEntry1.BuyerLicense;
            customerEntry1.CobuyerBirthDate = customerEntry1.BuyerBirthDate;
        }
       
        /// <summary>
        /// Asks for confirmation unless Windows is shutting down; answering No cancels the close.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            if (!loggingOff)
            {
                if (MessageBox.Show(this, "Are you sure you wish to shutdown this program? You will not be able to scan licenses until it is restarted", "Confirm Quit", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }
        }

        protected override void WndProc(ref Message m)
        {
            // The flag is set before base handling, so OnClosing sees it during the shutdown that
            // follows.
            if (m.Msg == 17)
            {  // we are being shut down. Set boolean flag so we can tell user know they can't complete the shutdown if necessary.
                loggingOff = true;
            }
            base.WndProc (ref m);
        }

        #region Other Event Handlers

        /// <summary>
        /// Also used by File &gt; Calibrate. It polls until a card is in the tray before
        /// calibrating, under the same lock the timer takes.
        /// </summary>
        private void menuContextCalibrate_Click(object sender, System.EventArgs e)
        {
            lock (this)
            {
                DialogResult result = MessageBox.Show("Please insert the calibration card and hit OK.", "Calibrate Scanner", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.ServiceNotification);
                if (result == DialogResult.OK)
                {
                    do
                    {

                    } while (mSDK_SLib.PaperInTray == 0);

                    mSDK_SLib.CalibrateScanner();
                }
            }
        }

        /// <summary>
        /// Same flow as calibration, but calls Clean once the cleaning card is detected.
        /// </summary>
        private void menuContextClean_Click(object sender, System.EventArgs e)
        {
            lock (this)
            {
                DialogResult result = MessageBox.Show("Please insert the Cleaner card and hit OK.", "Calibrate Scanner", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.ServiceNotification);
                if (result == DialogResult.OK)
                {
                    do
                    {

                    } while (mSDK_SLib.PaperInTray == 0);

                    mSDK_SLib.Clean();
                }
            }
        }

        /// <summary>
        /// Close goes through OnClosing, so the quit confirmation still applies.
        /// </summary>
        private void menuContextQuit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// validateLogin loops until the new login works or the user exits, and the application
        /// then exits, so the lookups are reloaded on the next start.
        /// </summary>
        private void fileChangeLogin_Click(object sender, System.EventArgs e)
        {
            changeLogin();
            validateLogin();
            // regardless of outcome, better to just exit to clean up memory
            MessageBox.Show("Please restart the LicenseScanner to work with the updated login");
            Application.Exit();
        }

        private void menuFileExit_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Shows the SDK version; if reading it throws, a fallback message points to the scanner
        /// connection.
        /// </summary>
        private void menuHelpAbout_Click(object sender, System.EventArgs e)
        {
            try
            {
                MessageBox.Show(String.Format("Zenvoria License Scanner. Version 3.0d\nScanShell v{0}", mSDK_SLib.Version));
            }
            catch
            {
                MessageBox.Show("Exception in about. Is the scanner plugged in?");
            }
        }
        #endregion

        /// <summary>
        /// Clearing the reference makes the next scan open a new buyer window instead of the
        /// co-buyer prompt.
        /// </summary>
        private void customerEntry1_Closed(object sender, EventArgs e)
        {
            customerEntry1 = null;
        }

        /// <summary>
        /// Builds a CustomerEntry from fixed sample data and the embedded image without using the
        /// scanner; any existing customerEntry1 reference is replaced.
        /// </summary>
        private void menuTestScanLicense_Click(object sender, System.EventArgs e)
        {
            customerEntry1 = new CustomerEntry();
            customerEntry1.SetInfo(_li.DealerId, scannerService, states, titles, makes, models, salespeople, deskmanagers, locations);
            customerEntry1.WindowState = FormWindowState.Maximized;
            customerEntry1.BuyerImage = testImage;
            customerEntry1.CoBuyerImage = null;
            customerEntry1.Closed += new EventHandler(customerEntry1_Closed);

            customerEntry1.BuyerFirstName = "Test";
            customerEntry1.BuyerMiddleName = "A";
            customerEntry1.BuyerLastName = "User";
            customerEntry1.MailingAddress = "123 Test Street";
            customerEntry1.City = "Test City";
            customerEntry1.State = "VA";
            customerEntry1.Zip = "23456";
            customerEntry1.BuyerLicense = "123-45-6789";
            customerEntry1.BuyerBirthDate = "1/1/1970";
            
            customerEntry1.Show();
            SetForegroundWindow(customerEntry1.Handle);
        }
        
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint="GetParent")]
        static extern IntPtr GetParent(IntPtr hwnd);
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "CloseWindow")]
        static extern bool CloseWindow(IntPtr hwnd);
        [System.Runtime.InteropServices.DllImport("User32.dll", EntryPoint = "DestroyWindow")]
        static extern bool DestroyWindow(IntPtr hwnd);

        /// <summary>
        /// The parameter is put before each DLL name; for example, "/s" runs "regsvr32.exe /s
        /// ScanW.dll". Only a failure to start the process is caught.
        /// </summary>
        private static void execRegSvr32(string parameter)
        {
            try
            {
                System.Diagnostics.Process.Start("regsvr32.exe ", parameter + " ScanW.dll");
                System.Diagnostics.Process.Start("regsvr32.exe ", parameter + " ScanWex.dll");
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Can't find regsvr32.exe. You must manually register. Please call Zenvoria Support. Ex Message: " + ex.Message);
            }
        }

        /// <summary>
        /// Downloads a URL fully into memory, then writes it to the target path, returning true on
        /// success and false on any exception.
        /// </summary>
        public class FileHandler
        {
            public bool DownloadFile(string from, string to)
            {
                try
                {
                    HttpWebRequest webRequest = WebRequest.Create(from) as HttpWebRequest;
                    HttpWebResponse webResponse = webRequest.GetResponse() as HttpWebResponse;
                    byte[] buffer = new byte[1000];
                    int cnt = 0;
                    MemoryStream memoryStream = new MemoryStream();
                    // A length of 0 skips reading but still creates an empty file; an unknown
                    // length of -1 is read normally.
                    if (webResponse.ContentLength != 0)
                    {
                        while ((cnt = webResponse.GetResponseStream().Read(buffer, 0, buffer.Length)) != 0)
                        {
                            memoryStream.Write(buffer, 0, cnt);
                        }
                    }
                    webResponse.Close();
                    // FileMode.Create overwrites any existing file at the target path.
                    FileStream content = new FileStream(to, FileMode.Create);
                    buffer = memoryStream.ToArray();
                    content.Write(buffer, 0, buffer.Length);
                    content.Close();
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
