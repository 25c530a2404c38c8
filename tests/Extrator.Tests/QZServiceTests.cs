namespace Extrator.Tests
{
    using System;
    using System.Linq;
    using System.Net.Http;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.XPath;
    using Extrator.QZService;
    using Microsoft.AspNetCore.Builder;
    using Xunit;

    public class QZServiceTests : IAsyncLifetime
    {
        WebApplication service;
        string address;
        QZServiceSoapClient client;

        public async Task InitializeAsync()
        {
            service = QZServiceStub.Program.Build(new string[0]);
            // Port 0 lets the OS pick a free port, so hosts never collide. The real port is read
            // back from Urls after StartAsync.
            service.Urls.Add("http://127.0.0.1:0");
            await service.StartAsync();
            address = service.Urls.First();
            client = new QZServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(address + "/QZService.asmx"));
        }

        public async Task DisposeAsync()
        {
            await service.DisposeAsync();
        }

        [Fact]
        public async Task AdSplitsIntoServedImageAndHttpLink()
        {
            // As GetAds splits it and btnAds_Click opens the link.
            string[] strArrayText = client.GetThumbnailGeneratorAds().Split(new char[] { '$' });

            Assert.Equal(2, strArrayText.Length);
            HttpResponseMessage image = await new HttpClient().GetAsync(strArrayText[0]);
            Assert.Equal("image/png", image.Content.Headers.ContentType.MediaType);
            Uri adUri;
            Assert.True(Uri.TryCreate(strArrayText[1], UriKind.Absolute, out adUri));
            Assert.Equal(Uri.UriSchemeHttp, adUri.Scheme);
        }

        [Fact]
        public void FeedbackIsAccepted()
        {
            Assert.True(client.Feedback("someone@mail.example", "From : someone@mail.example\r\nHello\r\n"));
        }

        [Fact]
        public void PresetListLoadsAndEveryPatternCompiles()
        {
            // As GetExpressionList reads it.
            XmlReaderSettings settings = new XmlReaderSettings();
            // With Prohibit, a DTD in the file makes the reader throw instead of processing it.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            XPathDocument document;
            using (XmlReader reader = XmlReader.Create(address + "/File/RegularExpression.xml", settings))
            {
                document = new XPathDocument(reader);
            }
            XPathNodeIterator expressions = document.CreateNavigator().Select("Expressions/Expression");

            // An empty or wrongly rooted list would let the loop pass without checking anything,
            // so it fails here.
            Assert.NotEqual(0, expressions.Count);
            foreach (XPathNavigator nav in expressions)
            {
                Assert.NotEmpty(nav.SelectSingleNode("Name").Value);
                // Building the Regex is the check: an invalid pattern throws and fails the test,
                // and so does a missing RegularExpression node.
                new Regex(nav.SelectSingleNode("RegularExpression").Value, RegexOptions.IgnoreCase);
            }
        }
    }
}
