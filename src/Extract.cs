/*
 * Provides a window that runs regular expressions over text and lists every match, either with a
 * preset pattern loaded from an XML list or with one the user types in. The constructor loads the
 * preset list and the ad data, then wires the handlers. The extract button clears the output,
 * sends the chosen pattern through Default or Custom into ExtractExpression, and enables copying
 * only if something matched. The same window sends feedback through the QZService SOAP client and
 * opens external links in the default handler.
 */
namespace Extrator
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Extrator.QZService;
    using Microsoft.Win32;
    using System.Xml;
    using System.Xml.XPath;

    public partial class Extract : Window
    {
        public class Expression
        {
            public string Name { get; set; }
            public string RegularExpression { get; set; }
        }

        public class AdvURL 
        {
            public string ImageURL { get; set; }
            public string LinkURL { get; set; }
        }

        Application app;
        Window myWindow;

        YAdWndHost yadWndHost;

        /// <summary>
        /// Loading the presets and the ad both run synchronously here, before any handler is
        /// attached, so a failing read or service call stops the window from being built.
        /// </summary>
        public Extract()
        {
            InitializeComponent();
            GetExpressionList();
            GetAds();

            this.Loaded += new RoutedEventHandler(On_UIReady);
            this.Closing += new CancelEventHandler(Extract_Closing);
            this.radDefault.Checked += new RoutedEventHandler(radDefault_Checked);
            this.radCustom.Checked += new RoutedEventHandler(radCustom_Checked);
            this.btnExtract.Click += new RoutedEventHandler(btnExtract_Click);

            // Starts in preset mode, with the pattern list shown and the custom box hidden.
            DisplayVisibility(Visibility.Visible, Visibility.Collapsed);
        }

        private void Custom()
        {
            if (!string.IsNullOrEmpty(txtCustom.Text))
            {
                ExtractExpression(txtCustom.Text);
            }
        }

        /// <summary>
        /// Expects XML shaped as Expressions/Expression, each with Name and RegularExpression
        /// children, and keeps them in document order.
        /// </summary>
        private void GetExpressionList()
        {
            string expUrl = System.Configuration.ConfigurationManager.AppSettings["ExpressionListUrl"];
            List<Expression> lstExpression = new List<Expression>();
            Expression expression = null;

            XmlReaderSettings settings = new XmlReaderSettings();
            // With DTD processing prohibited, a document that carries a DOCTYPE makes the reader
            // throw instead of being parsed.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            XPathDocument document;
            using (XmlReader reader = XmlReader.Create(expUrl, settings))
            {
                document = new XPathDocument(reader);
            }
            XPathNavigator navigator = document.CreateNavigator();

            foreach (XPathNavigator nav in navigator.Select("Expressions/Expression"))
            {
                expression = new Expression();
                expression.Name = nav.SelectSingleNode("Name").Value;
                expression.RegularExpression = nav.SelectSingleNode("RegularExpression").Value;

                lstExpression.Add(expression);
            }

            cbxType.ItemsSource = lstExpression;
            cbxType.DisplayMemberPath = "Name";
            // Preselects the first preset so Default has a pattern without the user picking one.
            cbxType.SelectedIndex = 0;
        }
     
        private void ExtractExpression(string RegexPattern)
        {
            MatchCollection m; 
            // Each match is appended with a trailing CRLF, so the output always ends with a line
            // break when anything matched. The pattern comes straight from the preset list or the
            // custom box, and an invalid one is shown in an error box and nothing is extracted.
            try
            {
                m = Regex.Matches(txtInput.Text, RegexPattern, RegexOptions.IgnoreCase); 
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            foreach (Match match in m)
            {
                txtOutput.Text += match.ToString() + "\r\n";
            } 
        }

        /// <summary>
        /// Does nothing when no preset is selected, which leaves the output empty.
        /// </summary>
        private void Default()
        {
            if (cbxType.SelectedItem != null)
            {
                ExtractExpression(((Expression)cbxType.SelectedItem).RegularExpression);
            }

        }

        #region Events
        /// <summary>
        /// The output is cleared first because ExtractExpression appends to it with +=, so earlier
        /// results would otherwise remain.
        /// </summary>
        void btnExtract_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            txtOutput.Text = "";
            if (radDefault.IsChecked.Value)
                Default();
            else
                Custom();

            // Copying is allowed only when at least one match was written. For example, input "a1
            // b22" with pattern \d+ gives "1\r\n22\r\n", which enables the button.
            if (string.IsNullOrEmpty(txtOutput.Text))
                btnCopy.IsEnabled = false;
            else
                btnCopy.IsEnabled = true;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Each radio handler shows the control for its own mode and hides the other, so only one
        /// pattern source is visible at a time.
        /// </summary>
        void radCustom_Checked(object sender, RoutedEventArgs e)
        {
            if (radCustom.IsChecked.Value)
            {
                DisplayVisibility(Visibility.Collapsed, Visibility.Visible);
            }
            else
            {
                DisplayVisibility(Visibility.Visible, Visibility.Collapsed);
            }
        }

        void radDefault_Checked(object sender, RoutedEventArgs e)
        {
            if (radDefault.IsChecked.Value)
            {
                DisplayVisibility(Visibility.Visible, Visibility.Collapsed);
            }
            else
            {
                DisplayVisibility(Visibility.Collapsed, Visibility.Visible);
            }
        }

        void DisplayVisibility(Visibility cbxTypeVisibility, Visibility txtCustomVisibility)
        {
            cbxType.Visibility = cbxTypeVisibility;
            txtCustom.Visibility = txtCustomVisibility;
        }
        #endregion

        /// <summary>
        /// Runs on Loaded because ActualHeight and ActualWidth are only set after layout, and the
        /// host is sized from them. Height is passed before width.
        /// </summary>
        private void On_UIReady(object sender, EventArgs e)
        {
            app = System.Windows.Application.Current;
            myWindow = app.MainWindow;
            myWindow.SizeToContent = SizeToContent.WidthAndHeight;

            yadWndHost = new YAdWndHost(pnlYounexus.ActualHeight, pnlYounexus.ActualWidth);
            pnlYounexus.Children.Add(yadWndHost);
        }

        /// <summary>
        /// Shows the dialog modally before the window closes. Cancel is never set, so closing
        /// always goes ahead afterwards.
        /// </summary>
        private void Extract_Closing(object sender, CancelEventArgs e)
        {
            BuyMeBeerNotification BMBNotification = new BuyMeBeerNotification();
            BMBNotification.ShowDialog();
            BMBNotification.Close();
            BMBNotification = null;
        }

        /// <summary>
        /// The target comes from the button's Tag. Only absolute http or https addresses are
        /// started, and anything else is skipped without a message.
        /// </summary>
        private void btnAds_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            string strURL = ((Button)sender).Tag.ToString();

            Uri adUri;
            if (Uri.TryCreate(strURL, UriKind.Absolute, out adUri) && (adUri.Scheme == Uri.UriSchemeHttp || adUri.Scheme == Uri.UriSchemeHttps))
                Process.Start(new ProcessStartInfo(strURL));
            // Marking the event handled stops it from bubbling further up the tree.
            e.Handled = true;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Inserts the header into the caller's own builder, so that builder holds the header
        /// afterwards.
        /// </summary>
        private void PopUpWarningBox(StringBuilder strList)
        {
            strList.Insert(0, Message.ErrorHeader);
            MessageBox.Show(strList.ToString(), "Information", MessageBoxButton.OK, MessageBoxImage.Warning);
        }
        
        /// <summary>
        /// The service returns one string split on '$'. For example, "pic.png$page.html" gives
        /// ImageURL "pic.png" and LinkURL "page.html", and any parts after the second are ignored.
        /// </summary>
        private void GetAds()
        {
            QZServiceSoapClient qzProxy = new QZServiceSoapClient();
            string strAdvURL = qzProxy.GetThumbnailGeneratorAds();
            qzProxy.Close();
            string[] strArrayText = strAdvURL.Split(new char[] { '$' });
            AdvURL adv = new AdvURL()
            {
                ImageURL = strArrayText[0],
                LinkURL = strArrayText[1]
            };
            // The ad button's bindings read the image and link from this data context.
            this.btnAds.DataContext = adv;
        }
       
        /// <summary>
        /// An empty result means the input passed. Both checks run, so a bad address and an empty
        /// message add two lines.
        /// </summary>
        private StringBuilder ValidateEmail()
        {
            StringBuilder errStrList = new StringBuilder();
            string strRegEx = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

            if (string.IsNullOrEmpty(txtEmail.Text))
            {
                errStrList.AppendLine(Message.InvalidEmailAddress);
            }
            else
            {
                Regex re = new Regex(strRegEx);
                if (!re.IsMatch(txtEmail.Text))
                    errStrList.AppendLine(Message.InvalidEmailAddress);
            }

            if (string.IsNullOrEmpty(txtMessage.Text))
                errStrList.AppendLine(Message.EmailMessageEmpty);
            return errStrList;
        }

        private void btnSendMail_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            // The button stays disabled during validation and the service call so the same message
            // cannot be sent twice. It is turned back on at the end of both branches.
            btnSendMail.IsEnabled = false;
            StringBuilder errStrList = ValidateEmail();
            if (errStrList.Length > 0)
            {
                PopUpWarningBox(errStrList);
            }
            else
            {
                QZServiceSoapClient proxy = new QZServiceSoapClient();
                StringBuilder sb = new StringBuilder();
                // The sender's address is both passed as its own argument and written as the first
                // line of the message body.
                sb.AppendLine("From : " + txtEmail.Text);
                sb.AppendLine(txtMessage.Text);

                bool isSuccess = proxy.Feedback(txtEmail.Text, sb.ToString());
                proxy.Close();

                if (!isSuccess)
                {
                    MessageBox.Show(Message.FailToSendMail, "Error", MessageBoxButton.OK, MessageBoxImage.Hand);
                }
                else
                {
                    MessageBox.Show(Message.ThankYou, "Thank You", MessageBoxButton.OK, MessageBoxImage.Asterisk);
                    // The message box is cleared only after a successful send.
                    txtMessage.Text = string.Empty;
                }
            }

            this.Cursor = Cursors.Arrow;
            btnSendMail.IsEnabled = true;
        }

        #region Browse
        private void btnBrowse_Click(object sender, RoutedEventArgs e)
        {

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Multiselect = false;
            // The pattern "*.txt*" matches any extension that starts with txt.
            ofd.Filter = "Text Files|*.txt*";

            if (ofd.ShowDialog().Value)
            {
                // The previous input is cleared before the whole file is read in, so one file
                // replaces the text each time.
                txtInput.Text = "";
                using (TextReader tr = new StreamReader(ofd.FileName))
                {
                    txtInput.Text += tr.ReadToEnd();
                }
            }
        }
        #endregion

        #region Copy
        private void btnCopy_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            // Clipboard is set only for non-empty output, so an empty result leaves the clipboard
            // as it was.
            if (!string.IsNullOrEmpty(txtOutput.Text))
            {
                Clipboard.SetText(txtOutput.Text);
            }
            this.Cursor = Cursors.Arrow;
        }
        #endregion

        #region Donate

        /// <summary>
        /// Opens a fixed donation address in the default handler. Unlike the ad button, this link
        /// is not checked before it is started.
        /// </summary>
        private void btnDonate_Click(object sender, RoutedEventArgs e)
        {
            this.Cursor = Cursors.Wait;
            string strURL = "https://www.paypal.com/cgi-bin/webscr?cmd=_donations&business=owner%40mail%2eexample&lc=MY&currency_code=USD&bn=PP%2dDonationsBF%3abtn_donateCC_LG%2egif%3aNonHosted";
            Process.Start(new ProcessStartInfo(strURL));
            e.Handled = true;
            this.Cursor = Cursors.Arrow;
        }
        #endregion
   
    }
}
