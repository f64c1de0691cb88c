// Talks to ixnoza.aspx as the browser does: reads the form's fields from the page and posts them
// back with the chosen event.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Page
{
   /// <summary>
   /// When IXNOZA_URL is set in the environment, it replaces the built-in address.
   /// </summary>
   public static readonly string Url = Environment.GetEnvironmentVariable("IXNOZA_URL") ?? "http://127.0.0.1:8181/ixnoza.aspx";
   static readonly HttpClient client = new HttpClient();
   public string Html;
   public Dictionary<string, string> Form = new Dictionary<string, string>();

   public static Page Get(string query = "")
   {
      // Blocks until the answer arrives; query is appended as given, so an empty one requests the
      // bare page.
      return Read(client.GetAsync(Url + query).Result);
   }

   static Page Read(HttpResponseMessage response)
   {
      // Any status but 200 fails the calling test.
      Assert.Equal(HttpStatusCode.OK, response.StatusCode);
      Page page = new Page { Html = response.Content.ReadAsStringAsync().Result };
      // One alternative takes an input whose name comes before its id, the other a text input
      // whose id comes first. Each match fills only one pair of groups, so joining group 1 with 3
      // and group 2 with 4 gives the name and value either way. A repeated name keeps its last
      // value.
      foreach (Match m in Regex.Matches(page.Html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"|<input type=\"text\" id=\"([^\"]*)\" name=\"[^\"]*\" value=\"([^\"]*)\""))
         page.Form[m.Groups[1].Value + m.Groups[3].Value] = WebUtility.HtmlDecode(m.Groups[2].Value + m.Groups[4].Value);
      // A textarea's body, decoded from HTML, is its value, keyed by its id.
      foreach (Match m in Regex.Matches(page.Html, "<textarea id=\"([^\"]*)\"[^>]*>([^<]*)</textarea>"))
         page.Form[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
      return page;
   }

   public string this[string name]
   {
      // Reading a field the page did not show throws KeyNotFoundException.
      get { return Form[name]; }
      set { Form[name] = value; }
   }

   /// <summary>
   /// Empty when the page has no message area; otherwise it is the text up to the first closing div
   /// on that same line.
   /// </summary>
   public string Messages { get { return Regex.Match(Html, "<div id=\"gxErrorViewer\"[^>]*>(.*?)</div>").Groups[1].Value; } }

   // Posts the form as it stands with the event; files go as a multipart form.
   public Page Post(string evt, Dictionary<string, byte[]> files = null)
   {
      // Form is copied, so the same page can be posted again with another event.
      Dictionary<string, string> values = new Dictionary<string, string>(Form) { ["_EventName"] = evt };
      HttpContent content = new FormUrlEncodedContent(values);
      // With files, each field and each file becomes its own part, and a file is named by its key
      // in lower case plus .pdf, so key BLOB goes as blob.pdf.
      if (files != null)
      {
         MultipartFormDataContent multipart = new MultipartFormDataContent();
         foreach (var v in values)
            multipart.Add(new StringContent(v.Value), v.Key);
         foreach (var f in files)
            multipart.Add(new ByteArrayContent(f.Value), f.Key, f.Key.ToLower() + ".pdf");
         content = multipart;
      }
      return Read(client.PostAsync(Url, content).Result);
   }

   public static byte[] Download(string relativeUrl)
   {
      // Resolved against the page's address, so a relative link read from the page works as it
      // stands.
      return client.GetByteArrayAsync(new Uri(new Uri(Url), relativeUrl)).Result;
   }

   // A new form filled with a row of the given key.
   public static Page NewRow(int nroTrans, string seccion = "A", string bloque = "B", int linea = 1)
   {
      Page page = Keyed(nroTrans, seccion, bloque, linea);
      page["NRO_DOCUM"] = "1234";
      page["SERIE_DOCUM"] = "A";
      page["XML"] = "<CFE><Id>" + nroTrans + "</Id></CFE>";
      page["ESTADO_RESG"] = "PENDIENTE";
      page["OBSERVACIONES"] = "obs";
      page["ADENDA"] = "adenda";
      page["NRO_DGI"] = "DGI-9";
      page["FORMULARIO"] = "E-TICKET";
      page["USUARIO_MOD"] = "ana";
      page["FECHA_MOD"] = "14/12/2026 10:20:30";
      page["TERMINAL_MOD"] = "T1";
      page["OPERACION_MOD"] = "ALTA";
      page["ESTADO_REGISTRO"] = "A";
      page["ID_MODELO"] = "7";
      return page;
   }

   public static Page Load(int nroTrans, string seccion = "A", string bloque = "B", int linea = 1)
   {
      // The blank form is fetched, filled with the key and posted back with event EGET., and the
      // answer to that post is returned.
      return Keyed(nroTrans, seccion, bloque, linea).Post("EGET.");
   }

   // A new form with the key typed in.
   public static Page Keyed(int nroTrans, string seccion = "A", string bloque = "B", int linea = 1)
   {
      Page page = Get();
      page["NRO_TRANS"] = nroTrans.ToString();
      page["SECCION"] = seccion;
      page["BLOQUE"] = bloque;
      page["LINEA"] = linea.ToString();
      return page;
   }
}
