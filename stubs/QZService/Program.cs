// Stand-in for the QZService SOAP web service and the host of the preset list, on this machine:
// answers GetThumbnailGeneratorAds with a blank placeholder ad that it serves itself, prints
// each Feedback to its console and answers true, and serves src/RegularExpression.xml.
namespace QZServiceStub
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Xml.Linq;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Http;

    public static class Program
    {
        static readonly XNamespace soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace tempuri = "http://tempuri.org/";

        public static void Main(string[] args)
        {
            WebApplication app = Build(args);
            app.Run(app.Configuration["urls"] ?? "http://localhost:5080");
        }

        public static WebApplication Build(string[] args)
        {
            WebApplication app = WebApplication.Create(args);
            app.MapGet("/File/RegularExpression.xml", () => Results.File(Path.Combine(AppContext.BaseDirectory, "RegularExpression.xml"), "text/xml"));
            app.MapGet("/ad.png", () => Results.File(Path.Combine(AppContext.BaseDirectory, "ad.png"), "image/png"));
            app.MapPost("/QZService.asmx", async (HttpRequest request) =>
            {
                XDocument envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, CancellationToken.None);
                XElement operation = envelope.Root.Element(soap + "Body").Elements().First();
                string name = operation.Name.LocalName;
                string result;
                switch (name)
                {
                    case "GetThumbnailGeneratorAds":
                        result = request.Scheme + "://" + request.Host + "/ad.png$http://www.example.com/";
                        break;
                    case "Feedback":
                        Console.WriteLine("Feedback from " + (string)operation.Element(tempuri + "email") + ":");
                        Console.WriteLine((string)operation.Element(tempuri + "message"));
                        result = "true";
                        break;
                    default:
                        return Results.BadRequest();
                }
                XDocument reply = new XDocument(new XElement(soap + "Envelope", new XElement(soap + "Body",
                    new XElement(tempuri + (name + "Response"), new XElement(tempuri + (name + "Result"), result)))));
                return Results.Text(reply.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8");
            });
            return app;
        }
    }
}
