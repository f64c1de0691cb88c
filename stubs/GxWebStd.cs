// Stand-in for the GeneXus runtime (GxClasses): the HTML of each control this page draws,
// written from this page's calls only. Events go to gx.evt.setEvt in gxgral.js.
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public static class GxWebStd
   {
      static string Enc(string s) { return HttpUtility.HtmlAttributeEncode(s ?? ""); }

      static string Show(int visible) { return visible == 0 ? " style=\"display:none\"" : ""; }

      static string ReadOnly(int enabled) { return enabled == 0 ? " readonly=\"readonly\" class=\"ReadonlyAttribute\"" : " class=\"Attribute\""; }

      public static void gx_html_headers(GxContext context, int mode, string a, string b, GxUnknownObjectCollection meta, GxUnknownObjectCollection metaequiv)
      {
         context.WriteHtmlTextNl("<!DOCTYPE html>");
         context.WriteHtmlTextNl("<html>");
         context.WriteHtmlTextNl("<head>");
         context.WriteHtmlTextNl("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/>");
      }

      public static void gx_hidden_field(GxContext context, string name, string value)
      {
         context.WriteHtmlTextNl("<input type=\"hidden\" name=\"" + name + "\" id=\"" + name + "\" value=\"" + Enc(value) + "\"/>");
      }

      public static void gx_msg_list(GxContext context, string cmp, int displayMode, string a, string b, string c, string d)
      {
         context.WriteHtmlText("<div id=\"gxErrorViewer\" class=\"ErrorViewer\">");
         msglist list = context.GX_msglist;
         for (int i = 0; i < list.Texts.Count; i++)
            context.WriteHtmlText("<span class=\"" + (list.Types[i] == 1 ? "ErrorViewerBullet" : "MessageViewerBullet") + "\">" + HttpUtility.HtmlEncode(list.Texts[i]) + "</span><br/>");
         context.WriteHtmlTextNl("</div>");
      }

      public static void gx_bitmap(GxContext context, string name, string url, string tooltip, int visible, int enabled, string jsonclick, string evt)
      {
         string click = (enabled != 0 && evt.Length > 0) ? " onclick=\"gx.evt.setEvt('" + evt + "')\"" : "";
         context.WriteHtmlText("<img id=\"" + name + "\" src=\"" + url + "\" alt=\"" + Enc(tooltip) + "\" title=\"" + Enc(tooltip) + "\" class=\"" + (enabled != 0 ? "ImageHandCenter" : "ImageDisabled") + "\"" + Show(visible) + click + "/>");
      }

      public static void gx_button_ctrl(GxContext context, string name, string caption, string jsonclick, int visible, string evt)
      {
         context.WriteHtmlText("<input type=\"button\" id=\"" + name + "\" name=\"" + name + "\" value=\"" + Enc(caption) + "\" class=\"BtnEnter\"" + Show(visible) + " onclick=\"gx.evt.setEvt('" + evt + "')\"/>");
      }

      public static void gx_label_ctrl(GxContext context, string name, string caption, string jsonclick)
      {
         context.WriteHtmlText("<span id=\"" + name + "\" class=\"TextBlock\">" + HttpUtility.HtmlEncode(caption) + "</span>");
      }

      public static void gx_single_line_edit(GxContext context, string name, string value, string jsonclick, int enabled, int length, string align)
      {
         context.WriteHtmlText("<input type=\"text\" id=\"" + name + "\" name=\"" + name + "\" value=\"" + Enc(value) + "\" size=\"" + length + "\" maxlength=\"" + length + "\" style=\"text-align:" + align + "\"" + ReadOnly(enabled) + "/>");
      }

      public static void gx_html_textarea(GxContext context, string name, string value, int enabled, int cols, int rows)
      {
         context.WriteHtmlText("<textarea id=\"" + name + "\" name=\"" + name + "\" cols=\"" + cols + "\" rows=\"" + rows + "\"" + ReadOnly(enabled) + ">" + HttpUtility.HtmlEncode(value) + "</textarea>");
      }

      // A stored file is a link to its copy under the web root; an enabled field also takes a new one.
      public static void gx_blob_field(GxContext context, string name, string url, string contenttype, string parameters, string jsonclick, int enabled)
      {
         context.WriteHtmlText("<a id=\"" + name + "_lnk\" href=\"" + Enc(url) + "\">" + HttpUtility.HtmlEncode(url.Substring(url.LastIndexOf('/') + 1)) + "</a> ");
         context.WriteHtmlText("<input type=\"file\" id=\"" + name + "\" name=\"" + name + "\"" + (enabled == 0 ? " disabled=\"disabled\"" : "") + "/>");
      }
   }
}
