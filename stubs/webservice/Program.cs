// Stand-in for the product's web service: answers the SOAP 1.1 calls of the product's proxies, from data.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

static class Program
{
	static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
	static readonly object Gate = new object();
	// The calls that are kept as sent, and the licences that a test's /admin/grant request sold.
	static readonly List<XElement> Kept = new List<XElement>();
	static readonly HashSet<string> Paid1099 = new HashSet<string>();
	static readonly Dictionary<string, string[]> Specs = new Dictionary<string, string[]>();
	static XElement data;

	static void Main()
	{
		string dir = AppContext.BaseDirectory;
		Dictionary<string, string> conf = File.ReadAllLines(Path.Combine(dir, "settings.conf")).Where(l => l.Contains('=') && !l.StartsWith("#"))
			.ToDictionary(l => l[..l.IndexOf('=')].Trim(), l => l[(l.IndexOf('=') + 1)..].Trim());
		data = XElement.Load(Path.Combine(dir, "data.xml"));
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + conf["port"] + "/");
		listener.Start();
		Console.WriteLine("Web service stand-in listening on 127.0.0.1:" + conf["port"]);
		while (true)
		{
			HttpListenerContext context = listener.GetContext();
			Task.Run(() => Handle(context));
		}
	}

	/// <summary>Any path takes SOAP calls, except /admin/..., which only tests use.</summary>
	static void Handle(HttpListenerContext context)
	{
		string path = context.Request.Url.AbsolutePath, name = path;
		XElement answer;
		try
		{
			lock (Gate)
			{
				if (path.StartsWith("/admin/"))
				{
					answer = Admin(path.Substring(7), context.Request.QueryString);
				}
				else
				{
					XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body")?.Elements().FirstOrDefault()
						?? throw new InvalidDataException("The request has no call in its SOAP body.");
					name = call.Name.LocalName;
					answer = Envelope(Call(call));
				}
			}
		}
		catch (Exception e)
		{
			context.Response.StatusCode = 500;
			answer = Envelope(new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message), new XElement("detail")));
		}
		Console.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + name + " " + context.Response.StatusCode);
		byte[] body = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + answer.ToString(SaveOptions.DisableFormatting));
		context.Response.ContentType = "text/xml; charset=utf-8";
		context.Response.ContentLength64 = body.Length;
		context.Response.OutputStream.Write(body, 0, body.Length);
		context.Response.Close();
	}

	static XElement Envelope(XElement content)
	{
		return new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", content));
	}

	/// <summary>The document/literal wrapped answer, in the call's namespace: licence checks refuse, some calls are kept, the rest come from data.xml.</summary>
	static XElement Call(XElement call)
	{
		string name = call.Name.LocalName;
		object result = null;
		switch (name)
		{
			// Licence and purchase checks: nothing is sold here, except what a test's /admin/grant request sold.
			case "GetAllAccountingPackagesByGroupingName":
				result = "";
				break;
			case "IsAuthorizedForBinaryStream":
			case "IsAuthorizedForBinaryStream1099Only":
				result = "false";
				break;
			case "GetIs1099Basic":
				result = Paid1099.Contains(Arg(call, "companyid")) ? "false" : "true";
				break;
			case "GetAuthorizedSpecInfos":
				result = Specs.GetValueOrDefault(Arg(call, "companyID"), new string[0]).Select(s => s.Split(':'))
					.Select(s => new XElement(call.Name.Namespace + "SpecInfoWS", new XElement(call.Name.Namespace + "JurisdictionAbbr", s[1]), new XElement(call.Name.Namespace + "TaxType", s[0])));
				break;
			case "UpdateCompanyAccountingPackage":
			case "ReportLTInfo":
				Kept.Add(call);
				break;
			case "OfferLTInfo":
				// Offered local taxes are wanted once: not again after that company has reported them.
				result = Kept.Any(k => k.Name.LocalName == "ReportLTInfo" && Arg(k, "companyid") == Arg(call, "companyid") && Arg(k, "theirid") == Arg(call, "theirid")) ? "false" : "true";
				Kept.Add(call);
				break;
			case "UploadFormsData":
				result = "forms" + (Kept.Count(k => k.Name.LocalName == name) + 1) + ".bin";
				call.SetAttributeValue("serverFileName", result);
				Kept.Add(call);
				break;
			case "StartFormsImport":
				if (!Kept.Any(k => (string)k.Attribute("serverFileName") == Arg(call, "serverFileName")))
				{
					throw new InvalidDataException("No uploaded forms file is named '" + Arg(call, "serverFileName") + "'.");
				}
				Kept.Add(call);
				result = Kept.Count(k => k.Name.LocalName == name).ToString();
				break;
			default:
				XElement answer = data.Elements("answer").FirstOrDefault(a => (string)a.Attribute("method") == name
					&& a.Attributes().Where(x => x.Name != "method").All(x => Arg(call, x.Name.LocalName) == x.Value || (Arg(call, x.Name.LocalName) ?? "").StartsWith(x.Value + "-")))
					?? throw new InvalidDataException("The stand-in has no answer to " + name + " with these parameters.");
				result = answer.HasElements ? answer.Elements().Select(e => InNamespace(e, call.Name.Namespace)) : answer.Value;
				break;
		}
		XElement response = new XElement(call.Name.Namespace + (name + "Response"));
		if (result != null)
		{
			response.Add(new XElement(call.Name.Namespace + (name + "Result"), result));
		}
		return response;
	}

	static string Arg(XElement call, string name)
	{
		return (string)call.Element(call.Name.Namespace + name);
	}

	/// <summary>A data.xml item as the proxies' XmlSerializer reads it: its attributes become child elements, all in the call's namespace.</summary>
	static XElement InNamespace(XElement item, XNamespace ns)
	{
		return new XElement(ns + item.Name.LocalName, item.Attributes().Select(a => new XElement(ns + a.Name.LocalName, a.Value)),
			item.Nodes().Select(n => n is XElement e ? InNamespace(e, ns) : (XNode)(n as XText)));
	}

	/// <summary>grant?company=ID[&amp;paid1099=true][&amp;spec=TAXTYPE:JURISDICTION,...] sets what that company bought (nothing without them); kept: what the kept calls were sent.</summary>
	static XElement Admin(string what, System.Collections.Specialized.NameValueCollection query)
	{
		string company = query["company"] ?? "";
		switch (what)
		{
			case "grant":
				Paid1099.Remove(company);
				Specs.Remove(company);
				if (query["paid1099"] == "true")
				{
					Paid1099.Add(company);
				}
				if (query["spec"] != null)
				{
					Specs[company] = query["spec"].Split(',');
				}
				return new XElement("ok");
			case "kept":
				return new XElement("kept", Kept);
		}
		throw new InvalidDataException("Unknown admin request " + what + ".");
	}
}
