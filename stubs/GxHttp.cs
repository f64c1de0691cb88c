// Stand-in for the GeneXus runtime (GxClasses): the web handler, data area, master page and web
// form that generated pages derive from, written from this page's calls only.
using System;
using System.IO;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler
   {
      protected internal GxContext context;
      public bool IsMain;
      string[] parms;
      int parmIdx;

      public bool IsReusable { get { return false; } }

      /// <summary>
      /// The HttpContext passed in is not read and no context is built here, unlike the GeneXus
      /// handler, which sets up the request's context before it runs the page.
      /// </summary>
      public void ProcessRequest(HttpContext httpContext) { webExecute(); }

      public abstract void webExecute();

      public msglist GX_msglist { get { return context.GX_msglist; } }

      // The parameters of a GeneXus URL follow the "?" as one comma-separated list.
      protected string GetNextPar()
      {
         if (parms == null)
         {
            string q = context.HttpContext.Request.Url.Query;
            parms = q.Length > 1 ? q.Substring(1).Split(',') : new string[0];
         }
         return parmIdx < parms.Length ? HttpUtility.UrlDecode(parms[parmIdx++]) : "";
      }

      // Calls a public method by name with the next URL parameters, each converted to its type.
      protected void dyncall(string methodName)
      {
         MethodInfo m = GetType().GetMethod(methodName);
         ParameterInfo[] ps = m.GetParameters();
         object[] args = new object[ps.Length];
         for (int i = 0; i < ps.Length; i++)
         {
            string v = GetNextPar();
            Type t = ps[i].ParameterType;
            if (t == typeof(string))
               args[i] = v;
            else if (t == typeof(DateTime))
               args[i] = context.localUtil.CToT(v);
            else
               args[i] = Convert.ChangeType(NumberUtil.Val(v, "."), t);
         }
         m.Invoke(this, args);
      }

      protected void setAjaxCallMode() { context.ajaxCallMode = true; }

      public bool isAjaxCallMode() { return context.ajaxCallMode; }

      // A posted file is saved under the web root and its path stands for the field's value.
      protected string cgiGet(string name)
      {
         HttpRequest r = context.HttpContext.Request;
         HttpPostedFile f = r.Files[name];
         if (f != null && f.ContentLength > 0)
         {
            string dir = Path.Combine(context.GetPhysicalPath(), "PrivateTempStorage");
            Directory.CreateDirectory(dir);
            string path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".tmp");
            f.SaveAs(path);
            return path;
         }
         return r.Form[name] ?? "";
      }

      protected string CGIGetFileName(string name)
      {
         return Path.GetFileNameWithoutExtension(context.HttpContext.Request.Files[name].FileName);
      }

      protected string CGIGetFileType(string name)
      {
         return Path.GetExtension(context.HttpContext.Request.Files[name].FileName).TrimStart('.').ToLower();
      }

      protected void flushBuffer() { context.HttpContext.Response.Flush(); }

      protected string formatLink(string link) { return link; }
   }

   public abstract class GXDataArea : GXHttpHandler
   {
      public abstract void initialize_properties();
      public abstract void initialize();
      public abstract void RenderHtmlHeaders();
      public abstract void RenderHtmlOpenForm();
      public abstract void RenderHtmlCloseForm();
      public abstract short ExecuteStartEvent();
      public abstract void RenderHtmlContent();
      public abstract void DispatchEvents();
      public abstract bool HasEnterEvent();
      public abstract String GetPgmname();
      public abstract String GetPgmdesc();
      public abstract GXWebForm GetForm();
      public abstract String GetSelfLink();

      protected void AddStyleSheetFile(string file, string query)
      {
         context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + file + query + "\"/>");
      }

      protected void AddThemeStyleSheetFile(string kind, string file, string query) { AddStyleSheetFile(file, query); }

      // This page posts whole forms: it has no ajax encryption key, web components, queued
      // server commands or client state to send.
      protected void SendAjaxEncryptionKey() { }
      protected void SendComponentObjects() { }
      protected void SendServerCommands() { }
      protected void SendState() { }
   }

   public abstract class GXMasterPage
   {
      protected GXDataArea dataArea;
      protected GxContext context;

      public void setDataArea(GXDataArea area, bool isPopup)
      {
         dataArea = area;
         context = area.context;
      }

      public abstract void webExecute();
      public abstract void master_styles();
   }

   public class GXWebForm
   {
      public string Caption = "", Headerrawhtml = "", Background = "", Internalname = "";
      public int Backcolor;
      public GxUnknownObjectCollection Meta = new GxUnknownObjectCollection();
      public GxUnknownObjectCollection Metaequiv = new GxUnknownObjectCollection();
      public GxUnknownObjectCollection Jscriptsrc = new GxUnknownObjectCollection();
   }
}
