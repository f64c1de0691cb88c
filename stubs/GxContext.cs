// Stand-in for the GeneXus runtime (GxClasses): the request context of a generated page, its
// message list, ajax context and the application's local formats (dates DMY), written from this
// page's calls only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public class GxContext
   {
      static readonly Dictionary<string, string> messages = new Dictionary<string, string>
      {
         {"GXM_noupdate", "Ya existe un registro con esa clave"},
         {"GXM_getbeforeupd", "Debe recuperar el registro antes de modificar su clave"},
         {"GXM_getbeforedlt", "Debe recuperar el registro antes de eliminarlo"},
         {"GXM_recdeleted", "El registro fue eliminado por otro usuario"},
         {"GXM_keynfound", "No existe un registro con esa clave"},
         {"GXM_norectobrow", "No hay registros para recorrer"},
         {"GXM_lock", "El registro de %1 está bloqueado por otro usuario"},
         {"GXM_waschg", "El registro de %1 fue modificado por otro usuario"},
         {"GXM_sucadded", "Los datos han sido agregados"},
         {"GXM_sucupdated", "Los datos han sido modificados"},
         {"GXM_sucdeleted", "Los datos han sido eliminados"},
         {"GXM_unexp", "Error inesperado"},
      };
      readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>();
      readonly HashSet<string> scripts = new HashSet<string>();
      string theme = "";
      internal bool ajaxCallMode;
      public HttpContext HttpContext;
      public HttpAjaxContext httpAjaxContext = new HttpAjaxContext();
      public LocalUtil localUtil = new LocalUtil();
      public msglist GX_msglist = new msglist();
      public GxHttpResponse GX_webresponse;
      public short wbHandled, wbGlbDoneStart, nUserReturn;
      public string wjLoc = "";

      public GxContext()
      {
         HttpContext = HttpContext.Current;
         GX_webresponse = new GxHttpResponse(HttpContext.Response);
      }

      // In an ajax call only the answer's own data is sent, never page HTML.
      public void WriteHtmlText(string s) { if (!ajaxCallMode) HttpContext.Response.Write(s); }
      public void WriteHtmlTextNl(string s) { WriteHtmlText(s + "\n"); }
      public void SendWebValue(string s) { WriteHtmlText(HttpUtility.HtmlEncode(s)); }
      public void skipLines(int n) { for (int i = 0; i < n; i++) WriteHtmlTextNl(""); }
      public void CloseHtmlHeader() { WriteHtmlTextNl("</head>"); }
      public bool isSmartDevice() { return false; }
      public string GetBuildNumber(int build) { return build.ToString(); }
      public string BuildHTMLColor(int color) { return "#" + color.ToString("X6"); }
      public string convertURL(string url) { return url; }
      public string GetRequestMethod() { return HttpContext.Request.HttpMethod; }
      public string GetPhysicalPath() { return HttpContext.Request.PhysicalApplicationPath; }
      public void SetDefaultTheme(string name) { theme = name; }
      public string GetTheme() { return theme; }

      public void AddJavascriptSource(string file, string query)
      {
         if (scripts.Add(file))
            WriteHtmlTextNl("<script type=\"text/javascript\" src=\"" + file + query + "\"></script>");
      }

      public bool ResponseContentType(string type)
      {
         HttpContext.Response.ContentType = type;
         return true;
      }

      public string GetMessage(string id, string dflt) { return GetMessage(id, new object[0]); }

      public string GetMessage(string id, object[] args)
      {
         string text = messages.ContainsKey(id) ? messages[id] : id;
         for (int i = 0; i < args.Length; i++)
            text = text.Replace("%" + (i + 1), Convert.ToString(args[i]));
         return text;
      }

      public string PathToRelativeUrl(string path)
      {
         string root = GetPhysicalPath();
         if (path != null && path.StartsWith(root))
            return path.Substring(root.Length).Replace('\\', '/');
         return path ?? "";
      }

      public void AddDataStore(IGxDataStore ds) { dataStores[ds.Name] = ds; }
      public IGxDataStore GetDataStore(string name) { return dataStores[name]; }
      public void CommitDataStores(string pgm) { foreach (IGxDataStore ds in dataStores.Values) ds.Commit(); }
      public void RollbackDataStores(string pgm) { foreach (IGxDataStore ds in dataStores.Values) ds.Rollback(); }
      public void CloseConnections() { foreach (IGxDataStore ds in dataStores.Values) ds.Close(); }
   }

   public class GxHttpResponse
   {
      readonly HttpResponse response;
      public GxHttpResponse(HttpResponse response) { this.response = response; }
      public void AddString(string s) { response.Write(s); }
   }

   // Ajax events send back the attributes and properties a server event changed; this page is
   // served by full posts, where the page itself is drawn again, so there is nothing to collect.
   public class HttpAjaxContext
   {
      public void ajax_rsp_assign_attri(string cmp, bool sendAjax, string name, object value) { }
      public void ajax_rsp_assign_prop(string cmp, bool sendAjax, string ctrl, string prop, string value) { }
   }

   public class msglist
   {
      public int DisplayMode;
      internal readonly List<string> Texts = new List<string>();
      internal readonly List<int> Types = new List<int>();

      public void addItem(string text, string id, int type, string att)
      {
         Texts.Add(text);
         Types.Add(type);
      }

      public void addItem(string text, int type, string att) { addItem(text, "", type, att); }

      public GxUnknownObjectCollection ToJavascriptSource()
      {
         GxUnknownObjectCollection list = new GxUnknownObjectCollection();
         list.AddRange(Texts);
         return list;
      }
   }

   public class LocalUtil
   {
      static readonly string[] formats = { "dd/MM/yyyy HH:mm:ss", "dd/MM/yyyy HH:mm", "dd/MM/yyyy" };

      /// <summary>
      /// The stub writes only day-first dates and 24-hour times and never reads ampm or dateFmt,
      /// whereas the GeneXus runtime uses them to choose 12-hour time and the order of day, month
      /// and year.
      /// </summary>
      public string TToC(DateTime d, int dateLen, int timeLen, int ampm, int dateFmt, string dsep, string tsep, string sep)
      {
         if (d == DateTime.MinValue)
            return "";
         string s = d.ToString("dd" + dsep + "MM" + dsep + (dateLen == 10 ? "yyyy" : "yy"), CultureInfo.InvariantCulture);
         if (timeLen > 0)
            s += sep + d.ToString(("HH" + tsep + "mm" + tsep + "ss").Substring(0, timeLen), CultureInfo.InvariantCulture);
         return s;
      }

      public string Format(DateTime d, string picture)
      {
         return TToC(d, 10, picture.Length > 10 ? picture.Length - 11 : 0, 0, 0, "/", ":", " ");
      }

      public DateTime CToT(string s)
      {
         DateTime d;
         return DateTime.TryParseExact(s.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
      }

      public decimal CToN(string s, string decSep, string thousandSep)
      {
         s = s.Trim().Replace(thousandSep, "").Replace(decSep, ".");
         return s.Length == 0 ? 0 : NumberUtil.Val(s, ".");
      }
   }
}
