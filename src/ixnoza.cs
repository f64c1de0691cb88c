/*
 * Runs a web form over the IXNOZA table. Each row is identified by the four key columns nro_trans,
 * seccion, bloque and linea, and carries document fields plus two binary PDF columns held as file
 * paths. A request enters through webExecute, which either answers a dyncall directly or hands the
 * form to appmasterpage. The start step then reads posted editor values into the A-prefixed
 * fields, reads the Z-prefixed values and the mode back from hidden fields, Process routes the
 * posted event name to a handler, and the Render methods write the HTML. Gx_mode ("INS", "UPD" or
 * "DSP") is the shared state that decides which toolbar images are enabled and whether editors are
 * locked. Database work goes through pr_dalritec by cursor index, and ixnoza__couldapp defines the
 * statement, parameters and result layout for each index, so its order must match the indexes used
 * in the page class.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Data;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Images;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   using GeneXus.Programs;
public partial class ixnoza : GXDataArea , System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Locks every data editor on the form, keys included, by setting its Enabled flag to 0. It also
   /// queues each change as an Ajax property update, so a client already showing the page greys the
   /// editor too. Only disable_std_buttons_dsp calls this, so the lock applies just in display
   /// mode; after it, the next render passes Enabled 0 to each gx_single_line_edit,
   /// gx_html_textarea and gx_blob_field call.
   /// </summary>
   protected void DisableAttributes16115( )
   {
      // The flag is sent as text: Str(0, 5, 0) gives a five-character right-aligned number, and
      // LTrim strips the padding so the client receives "0".
      edtnro_trans_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtnro_trans_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtnro_trans_Enabled, 5, 0)));
      edtseccion_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtseccion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtseccion_Enabled, 5, 0)));
      edtbloque_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtbloque_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtbloque_Enabled, 5, 0)));
      edtlinea_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtlinea_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtlinea_Enabled, 5, 0)));
      edtnro_docum_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtnro_docum_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtnro_docum_Enabled, 5, 0)));
      edtserie_docum_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtserie_docum_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtserie_docum_Enabled, 5, 0)));
      edtxml_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtxml_Enabled, 5, 0)));
      edtestado_resg_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtestado_resg_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtestado_resg_Enabled, 5, 0)));
      edtpdf_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtpdf_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtpdf_Enabled, 5, 0)));
      edtobservaciones_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtobservaciones_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtobservaciones_Enabled, 5, 0)));
      edtadenda_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtadenda_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtadenda_Enabled, 5, 0)));
      edtnro_dgi_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtnro_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtnro_dgi_Enabled, 5, 0)));
      edtformulario_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtformulario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtformulario_Enabled, 5, 0)));
      edtusuario_mod_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtusuario_mod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtusuario_mod_Enabled, 5, 0)));
      edtfecha_mod_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtfecha_mod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtfecha_mod_Enabled, 5, 0)));
      edtterminal_mod_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtterminal_mod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtterminal_mod_Enabled, 5, 0)));
      edtoperacion_mod_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtoperacion_mod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtoperacion_mod_Enabled, 5, 0)));
      edtestado_registro_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtestado_registro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtestado_registro_Enabled, 5, 0)));
      edtid_modelo_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtid_modelo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtid_modelo_Enabled, 5, 0)));
      edtpdf_resg_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtpdf_resg_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtpdf_resg_Enabled, 5, 0)));
   }

   /// <summary>
   /// Has an empty body. standaloneStartupServer calls it before reading any posted value, so it
   /// runs on every start step.
   /// </summary>
   protected void assign_properties_default( )
   {
   }

   /// <summary>
   /// Has an empty body, so a call to it changes no state.
   /// </summary>
   protected void ConfirmValues160( )
   {
   }

   /// <summary>
   /// Writes the page's head metadata from the form's Meta and Metaequiv collections before
   /// RenderHtmlOpenForm adds the title and scripts.
   /// </summary>
   public override void RenderHtmlHeaders( )
   {
      GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
   }

   /// <summary>
   /// Writes everything from the title to the opening form tag. That covers the optional base URL,
   /// the style sheets, the script includes chosen by device type, a body tag with the form's
   /// colors and key handlers, and the hidden event fields that Process reads back on the next
   /// post.
   /// </summary>
   public override void RenderHtmlOpenForm( )
   {
      context.WriteHtmlText( "<title>") ;
      context.SendWebValue( Form.Caption) ;
      context.WriteHtmlTextNl( "</title>") ;
      // The BASE tag is emitted only when sDynURL has text, so with an empty sDynURL relative
      // links resolve against the page's own address.
      if ( StringUtil.Len( sDynURL) > 0 )
      {
         context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
      }
      define_styles( ) ;
      MasterPageObj.master_styles();
      // Desktop browsers get the general script bundle, while smart devices get the set of
      // SD-suffixed scripts. Each include carries a query string, so a change in the appended
      // value gives browsers a new URL to fetch.
      if ( ! context.isSmartDevice( ) )
      {
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 80183));
         // On desktop, gxcfg.js is tagged with a fixed query token rather than the build number
         // used in the smart-device branch.
         context.AddJavascriptSource("gxcfg.js", "?"+"20226910555961");
      }
      else
      {
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxapiSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxfxSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxhtmlSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxtypesSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxpopupSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxfrmutlSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxgridSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("JavaScripTableSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("rijndaelSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxgralSD.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxcfg.js", "?"+context.GetBuildNumber( 80183));
      }
      // The three calendar scripts are added after the if/else, so both device types load them.
      context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 80183));
      context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 80183));
      context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 80183));
      // Any raw header HTML set on the form is written last, just before the header is closed, so
      // it comes after every script include above.
      context.WriteHtmlText( Form.Headerrawhtml) ;
      context.CloseHtmlHeader( ) ;
      // These handlers pass key events to the client event layer. onkeydown calls onkeypress with
      // a null event, unlike the other two handlers.
      FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
      context.WriteHtmlText( "<body") ;
      // The body opens with opacity 0 and the background color converted from Form.Backcolor. The
      // style attribute stays open so an optional background image can be added before it is
      // closed.
      context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";");
      // The image URL is added only when Form.Background is non-blank after RTrim.
      // initialize_properties sets it to "", so by default no image is written.
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
      {
         context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")");
      }
      // Closes the style attribute's quote, then appends the key handlers held in FormProcess and
      // ends the body tag.
      context.WriteHtmlText( "\""+FormProcess+">") ;
      context.skipLines(1);
      // The form posts back to ixnoza.aspx. onsubmit returns the client validation result, but if
      // the validation call throws, the catch returns true and the form is still submitted.
      context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("ixnoza.aspx")+"\">") ;
      // Process reads these three fields on a post to choose the handler; they are written empty
      // here.
      GxWebStd.gx_hidden_field( context, "_EventName", "");
      GxWebStd.gx_hidden_field( context, "_EventGridId", "");
      GxWebStd.gx_hidden_field( context, "_EventRowId", "");
   }

   /// <summary>
   /// Writes the hidden state that makes the next post work, then closes the form. The Z-prefixed
   /// values are what standaloneStartupServer reads back as the saved copy of the row; beside them
   /// go the confirm and modify flags, the mode, the blob paths with their file names and types,
   /// and the focus target.
   /// </summary>
   public override void RenderHtmlCloseForm( )
   {
      // Numbers are formatted with NToC to a width of 9 with no decimals, and LTrim removes the
      // left padding. A saved nro_trans of 42 is sent as "42", and CToN parses it back on the next
      // post.
      GxWebStd.gx_hidden_field( context, "Z588nro_trans", StringUtil.LTrim( StringUtil.NToC( Z588nro_trans, 9, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z589seccion", StringUtil.RTrim( Z589seccion));
      GxWebStd.gx_hidden_field( context, "Z590bloque", StringUtil.RTrim( Z590bloque));
      GxWebStd.gx_hidden_field( context, "Z591linea", StringUtil.LTrim( StringUtil.NToC( Z591linea, 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z592nro_docum", StringUtil.LTrim( StringUtil.NToC( Z592nro_docum, 9, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z593serie_docum", StringUtil.RTrim( Z593serie_docum));
      GxWebStd.gx_hidden_field( context, "Z594xml", StringUtil.RTrim( Z594xml));
      GxWebStd.gx_hidden_field( context, "Z595estado_resg", StringUtil.RTrim( Z595estado_resg));
      // No Z field is written for the two blob columns. Their current paths travel in gxBlobPDF
      // and gxBlobPDF_RESG further down instead.
      GxWebStd.gx_hidden_field( context, "Z597observaciones", StringUtil.RTrim( Z597observaciones));
      GxWebStd.gx_hidden_field( context, "Z598adenda", StringUtil.RTrim( Z598adenda));
      GxWebStd.gx_hidden_field( context, "Z599nro_dgi", StringUtil.RTrim( Z599nro_dgi));
      GxWebStd.gx_hidden_field( context, "Z600formulario", StringUtil.RTrim( Z600formulario));
      GxWebStd.gx_hidden_field( context, "Z601usuario_mod", StringUtil.RTrim( Z601usuario_mod));
      // The saved date-time is written as text with "/" and ":" separators;
      // standaloneStartupServer parses it back into Z602fecha_mod with CToT.
      GxWebStd.gx_hidden_field( context, "Z602fecha_mod", context.localUtil.TToC( Z602fecha_mod, 10, 8, 0, 0, "/", ":", " "));
      GxWebStd.gx_hidden_field( context, "Z603terminal_mod", StringUtil.RTrim( Z603terminal_mod));
      GxWebStd.gx_hidden_field( context, "Z604operacion_mod", StringUtil.RTrim( Z604operacion_mod));
      GxWebStd.gx_hidden_field( context, "Z605estado_registro", StringUtil.RTrim( Z605estado_registro));
      GxWebStd.gx_hidden_field( context, "Z606id_modelo", StringUtil.LTrim( StringUtil.NToC( Z606id_modelo, 9, 0, ",", "")));
      // Both flags make the round trip so that standaloneStartupServer can restore them from the
      // post.
      GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( IsConfirmed, 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( IsModified, 4, 0, ",", "")));
      // The same mode is written twice. standaloneStartupServer reads only the "Mode" field back
      // into Gx_mode.
      GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
      // Carries the current PDF path. When a later post has no new upload, standaloneStartupServer
      // takes A596pdf from this field, so the stored file is kept.
      GxWebStd.gx_hidden_field( context, "gxBlobPDF", StringUtil.RTrim( A596pdf));
      GxWebStd.gx_hidden_field( context, "gxBlobPDF_RESG", StringUtil.RTrim( A607pdf_resg));
      // The file names and types are round-tripped as fallbacks. standaloneStartupServer replaces
      // them only when a new file is posted in the matching editor.
      GxWebStd.gx_hidden_field( context, "PDF_Filename", StringUtil.RTrim( edtpdf_Filename));
      GxWebStd.gx_hidden_field( context, "PDF_RESG_Filename", StringUtil.RTrim( edtpdf_resg_Filename));
      GxWebStd.gx_hidden_field( context, "PDF_Filetype", StringUtil.RTrim( edtpdf_Filetype));
      GxWebStd.gx_hidden_field( context, "PDF_RESG_Filetype", StringUtil.RTrim( edtpdf_resg_Filetype));
      // AfterKeyLoadScreen sets GX_FocusControl to the nro_docum editor, so after a key lookup
      // focus moves to the first non-key field.
      GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
      // The encryption key, component objects, server commands and state are written inside the
      // form, before it closes.
      SendAjaxEncryptionKey();
      SendComponentObjects();
      SendServerCommands();
      SendState();
      context.WriteHtmlTextNl( "</form>") ;
      // The message and page scripts are included after the closing form tag.
      include_jscripts( ) ;
   }

   /// <summary>
   /// Runs the start step and returns 1 when the request is an Ajax call and 0 otherwise, so the
   /// caller can tell which kind of request this is.
   /// </summary>
   public override short ExecuteStartEvent( )
   {
      standaloneStartup( ) ;
      return (short)(isAjaxCallMode( ) ? 1 : 0) ;
   }

   /// <summary>
   /// Rendering is delegated to Draw, which applies the mode-dependent button state before writing
   /// the tables.
   /// </summary>
   public override void RenderHtmlContent( )
   {
      Draw();
   }

   /// <summary>
   /// Event handling is delegated to Process, which acts only on POST requests.
   /// </summary>
   public override void DispatchEvents( )
   {
      Process();
   }

   /// <summary>
   /// Returns true, telling the caller that this form handles an Enter event; Process maps "ENTER"
   /// to btn_enter.
   /// </summary>
   public override bool HasEnterEvent( )
   {
      return true;
   }

   /// <summary>
   /// The program name and description are both the literal "ixnoza".
   /// </summary>
   public override String GetPgmname( )
   {
      return "ixnoza" ;
   }

   public override String GetPgmdesc( )
   {
      return "ixnoza" ;
   }

   /// <summary>
   /// Returns the form object that initialize_properties fills with caption, colors and background.
   /// </summary>
   public override GeneXus.Http.GXWebForm GetForm( )
   {
      return Form ;
   }

   /// <summary>
   /// Links back to ixnoza.aspx, the same target the form posts to.
   /// </summary>
   public override String GetSelfLink( )
   {
      return formatLink("ixnoza.aspx") ;
   }

   /// <summary>
   /// Resets every non-key attribute to its empty value, zero, "" or DateTime.MinValue, and pushes
   /// each one to the Ajax response. getByPrimaryKey calls it when no row matches the key, and
   /// InitAll16115 calls it after clearing the key. The null flags are then recomputed from the new
   /// values, so every nullable column ends up marked null.
   /// </summary>
   protected void InitializeNonKey16115( )
   {
      A592nro_docum = 0;
      n592nro_docum = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A592nro_docum", StringUtil.LTrim( StringUtil.Str( A592nro_docum, 9, 0)));
      // With A592nro_docum just set to 0 this yields true, so the false set two lines up is
      // overwritten and nro_docum is null after a reset.
      n592nro_docum = (0==A592nro_docum) ? true : false;
      A593serie_docum = "";
      n593serie_docum = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593serie_docum", A593serie_docum);
      // RTrim("") is empty, so serie_docum is marked null; the same rule applies to each string
      // column with a null flag.
      n593serie_docum = (String.IsNullOrEmpty(StringUtil.RTrim( A593serie_docum)) ? true : false);
      A594xml = "";
      n594xml = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A594xml", A594xml);
      n594xml = (String.IsNullOrEmpty(StringUtil.RTrim( A594xml)) ? true : false);
      A595estado_resg = "";
      n595estado_resg = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A595estado_resg", A595estado_resg);
      n595estado_resg = (String.IsNullOrEmpty(StringUtil.RTrim( A595estado_resg)) ? true : false);
      A596pdf = "";
      n596pdf = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A596pdf", A596pdf);
      n596pdf = (String.IsNullOrEmpty(StringUtil.RTrim( A596pdf)) ? true : false);
      A597observaciones = "";
      n597observaciones = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A597observaciones", A597observaciones);
      n597observaciones = (String.IsNullOrEmpty(StringUtil.RTrim( A597observaciones)) ? true : false);
      A598adenda = "";
      n598adenda = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A598adenda", A598adenda);
      n598adenda = (String.IsNullOrEmpty(StringUtil.RTrim( A598adenda)) ? true : false);
      A599nro_dgi = "";
      n599nro_dgi = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A599nro_dgi", A599nro_dgi);
      n599nro_dgi = (String.IsNullOrEmpty(StringUtil.RTrim( A599nro_dgi)) ? true : false);
      // formulario and the five columns after it have no null flag, so after a reset they hold ""
      // or DateTime.MinValue rather than being marked null.
      A600formulario = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600formulario", A600formulario);
      A601usuario_mod = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601usuario_mod", A601usuario_mod);
      // DateTime.MinValue stands for an empty date-time and is sent to the client through the same
      // TToC format that the fecha_mod editor uses.
      A602fecha_mod = DateTime.MinValue;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A602fecha_mod", context.localUtil.TToC( A602fecha_mod, 10, 8, 0, 3, "/", ":", " "));
      A603terminal_mod = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603terminal_mod", A603terminal_mod);
      A604operacion_mod = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A604operacion_mod", A604operacion_mod);
      A605estado_registro = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A605estado_registro", A605estado_registro);
      A606id_modelo = 0;
      n606id_modelo = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606id_modelo", StringUtil.LTrim( StringUtil.Str( A606id_modelo, 9, 0)));
      // Zero means null for id_modelo, so the reset leaves it null, as it does nro_docum.
      n606id_modelo = (0==A606id_modelo) ? true : false;
      A607pdf_resg = "";
      n607pdf_resg = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607pdf_resg", A607pdf_resg);
      n607pdf_resg = (String.IsNullOrEmpty(StringUtil.RTrim( A607pdf_resg)) ? true : false);
   }

   /// <summary>
   /// Clears the whole record, key included, for a fresh insert. The four key attributes are zeroed
   /// or blanked and pushed to the client first, then InitializeNonKey16115 resets the rest.
   /// standaloneStartupServer calls it on a non-display GET, and AfterTrn calls it after a
   /// completed transaction in insert mode.
   /// </summary>
   protected void InitAll16115( )
   {
      A588nro_trans = 0;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588nro_trans", StringUtil.LTrim( StringUtil.Str( A588nro_trans, 9, 0)));
      A589seccion = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589seccion", A589seccion);
      A590bloque = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590bloque", A590bloque);
      A591linea = 0;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591linea", StringUtil.LTrim( StringUtil.Str( A591linea, 4, 0)));
      InitializeNonKey16115( ) ;
   }

   /// <summary>
   /// Has an empty body, so a call to it changes no state.
   /// </summary>
   protected void StandaloneModalInsert( )
   {
   }

   /// <summary>
   /// Registers the calendar style sheet and the current theme's style sheet. INITENV sets the
   /// default theme to "GeneXusX". It then adds each script listed in Form.Jscriptsrc.
   /// </summary>
   protected void define_styles( )
   {
      AddStyleSheetFile("calendar-system.css", "?1346380");
      // The theme sheet is named after context.GetTheme() plus ".css", so a different theme
      // changes which file is requested.
      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+"10113242");
      // The collection is walked 1-based, from 1 up to and including Count; with an empty
      // collection the loop body never runs and no extra script is added.
      idxLst = 1;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         // Each entry is right-trimmed before being added, so trailing blanks in a stored path do
         // not reach the URL.
         context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?"+"20226910555975");
         idxLst = idxLst+1;
      }
   }

   /// <summary>
   /// Adds the Spanish message script and the page's own script. RenderHtmlCloseForm calls this
   /// after the form is closed.
   /// </summary>
   protected void include_jscripts( )
   {
      context.AddJavascriptSource("messages.spa.js", "?"+context.GetBuildNumber( 80183));
      // The page script is tagged with the same fixed token that define_styles uses for the
      // Form.Jscriptsrc entries.
      context.AddJavascriptSource("ixnoza.js", "?"+"20226910555975");
   }

   /// <summary>
   /// Assigns the HTML ids of every table, label, editor and button. The edt ids double as the post
   /// field names that standaloneStartupServer reads through cgiGet, so renaming one changes which
   /// posted value fills its attribute.
   /// </summary>
   protected void init_default_properties( )
   {
      imgBtn_first_Internalname = "BTN_FIRST";
      imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
      imgBtn_previous_Internalname = "BTN_PREVIOUS";
      imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
      imgBtn_next_Internalname = "BTN_NEXT";
      imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
      imgBtn_last_Internalname = "BTN_LAST";
      imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
      imgBtn_select_Internalname = "BTN_SELECT";
      imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
      imgBtn_enter2_Internalname = "BTN_ENTER2";
      imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
      imgBtn_cancel2_Internalname = "BTN_CANCEL2";
      imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
      imgBtn_delete2_Internalname = "BTN_DELETE2";
      imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
      divSectiontoolbar_Internalname = "SECTIONTOOLBAR";
      tblTabletoolbar_Internalname = "TABLETOOLBAR";
      lblTextblocknro_trans_Internalname = "TEXTBLOCKNRO_TRANS";
      // From here the edit ids are plain upper-case column names; each matching label id is the
      // same name prefixed with TEXTBLOCK.
      edtnro_trans_Internalname = "NRO_TRANS";
      lblTextblockseccion_Internalname = "TEXTBLOCKSECCION";
      edtseccion_Internalname = "SECCION";
      lblTextblockbloque_Internalname = "TEXTBLOCKBLOQUE";
      edtbloque_Internalname = "BLOQUE";
      lblTextblocklinea_Internalname = "TEXTBLOCKLINEA";
      edtlinea_Internalname = "LINEA";
      lblTextblocknro_docum_Internalname = "TEXTBLOCKNRO_DOCUM";
      edtnro_docum_Internalname = "NRO_DOCUM";
      lblTextblockserie_docum_Internalname = "TEXTBLOCKSERIE_DOCUM";
      edtserie_docum_Internalname = "SERIE_DOCUM";
      lblTextblockxml_Internalname = "TEXTBLOCKXML";
      edtxml_Internalname = "XML";
      lblTextblockestado_resg_Internalname = "TEXTBLOCKESTADO_RESG";
      edtestado_resg_Internalname = "ESTADO_RESG";
      lblTextblockpdf_Internalname = "TEXTBLOCKPDF";
      edtpdf_Internalname = "PDF";
      lblTextblockobservaciones_Internalname = "TEXTBLOCKOBSERVACIONES";
      edtobservaciones_Internalname = "OBSERVACIONES";
      lblTextblockadenda_Internalname = "TEXTBLOCKADENDA";
      edtadenda_Internalname = "ADENDA";
      lblTextblocknro_dgi_Internalname = "TEXTBLOCKNRO_DGI";
      edtnro_dgi_Internalname = "NRO_DGI";
      lblTextblockformulario_Internalname = "TEXTBLOCKFORMULARIO";
      edtformulario_Internalname = "FORMULARIO";
      lblTextblockusuario_mod_Internalname = "TEXTBLOCKUSUARIO_MOD";
      edtusuario_mod_Internalname = "USUARIO_MOD";
      lblTextblockfecha_mod_Internalname = "TEXTBLOCKFECHA_MOD";
      edtfecha_mod_Internalname = "FECHA_MOD";
      lblTextblockterminal_mod_Internalname = "TEXTBLOCKTERMINAL_MOD";
      edtterminal_mod_Internalname = "TERMINAL_MOD";
      lblTextblockoperacion_mod_Internalname = "TEXTBLOCKOPERACION_MOD";
      edtoperacion_mod_Internalname = "OPERACION_MOD";
      lblTextblockestado_registro_Internalname = "TEXTBLOCKESTADO_REGISTRO";
      edtestado_registro_Internalname = "ESTADO_REGISTRO";
      lblTextblockid_modelo_Internalname = "TEXTBLOCKID_MODELO";
      edtid_modelo_Internalname = "ID_MODELO";
      lblTextblockpdf_resg_Internalname = "TEXTBLOCKPDF_RESG";
      edtpdf_resg_Internalname = "PDF_RESG";
      tblTable2_Internalname = "TABLE2";
      // The three bottom buttons get ids separate from the toolbar images, and each pair raises
      // the same event: BTN_ENTER and BTN_ENTER2 both raise EENTER.
      bttBtn_enter_Internalname = "BTN_ENTER";
      bttBtn_cancel_Internalname = "BTN_CANCEL";
      bttBtn_delete_Internalname = "BTN_DELETE";
      tblTable1_Internalname = "TABLE1";
      grpGroupdata_Internalname = "GROUPDATA";
      tblTablemain_Internalname = "TABLEMAIN";
      Form.Internalname = "FORM";
   }

   /// <summary>
   /// Sets the default property state for a request, after init_default_properties has assigned the
   /// ids. INITTRN calls it right after initialize. Every editor starts enabled and every toolbar
   /// image and bottom button visible; Draw, standaloneModal and disable_std_buttons_dsp later
   /// narrow these by mode.
   /// </summary>
   public override void initialize_properties( )
   {
      init_default_properties( ) ;
      // Both file names start empty and are filled only from a post, in standaloneStartupServer.
      edtpdf_resg_Filename = "";
      edtpdf_Filename = "";
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Backcolor = 16777215;
      Form.Caption = "ixnoza";
      // Only the delete and enter images get an Enabled flag as well as a Visible flag, because
      // they are the only toolbar images whose state depends on the mode.
      imgBtn_delete2_separator_Visible = 1;
      imgBtn_delete2_Enabled = 1;
      imgBtn_delete2_Visible = 1;
      imgBtn_cancel2_separator_Visible = 1;
      imgBtn_cancel2_Visible = 1;
      imgBtn_enter2_separator_Visible = 1;
      imgBtn_enter2_Enabled = 1;
      imgBtn_enter2_Visible = 1;
      imgBtn_select_separator_Visible = 1;
      imgBtn_select_Visible = 1;
      imgBtn_last_separator_Visible = 1;
      imgBtn_last_Visible = 1;
      imgBtn_next_separator_Visible = 1;
      imgBtn_next_Visible = 1;
      imgBtn_previous_separator_Visible = 1;
      imgBtn_previous_Visible = 1;
      imgBtn_first_separator_Visible = 1;
      imgBtn_first_Visible = 1;
      // The blob editors also carry parameters, a content type and a file type, which
      // wb_table4_36_162 passes to gx_blob_field.
      edtpdf_resg_Jsonclick = "";
      edtpdf_resg_Parameters = "";
      edtpdf_resg_Contenttype = "";
      edtpdf_resg_Filetype = "";
      edtpdf_resg_Enabled = 1;
      edtid_modelo_Jsonclick = "";
      edtid_modelo_Enabled = 1;
      edtestado_registro_Jsonclick = "";
      edtestado_registro_Enabled = 1;
      edtoperacion_mod_Jsonclick = "";
      edtoperacion_mod_Enabled = 1;
      edtterminal_mod_Jsonclick = "";
      edtterminal_mod_Enabled = 1;
      edtfecha_mod_Jsonclick = "";
      edtfecha_mod_Enabled = 1;
      edtusuario_mod_Jsonclick = "";
      edtusuario_mod_Enabled = 1;
      edtformulario_Jsonclick = "";
      edtformulario_Enabled = 1;
      edtnro_dgi_Jsonclick = "";
      edtnro_dgi_Enabled = 1;
      // adenda, observaciones and xml have no Jsonclick string because they are drawn with
      // gx_html_textarea, which takes none.
      edtadenda_Enabled = 1;
      edtobservaciones_Enabled = 1;
      edtpdf_Jsonclick = "";
      edtpdf_Parameters = "";
      edtpdf_Contenttype = "";
      edtpdf_Filetype = "";
      edtpdf_Enabled = 1;
      edtestado_resg_Jsonclick = "";
      edtestado_resg_Enabled = 1;
      edtxml_Enabled = 1;
      edtserie_docum_Jsonclick = "";
      edtserie_docum_Enabled = 1;
      edtnro_docum_Jsonclick = "";
      edtnro_docum_Enabled = 1;
      edtlinea_Jsonclick = "";
      edtlinea_Enabled = 1;
      edtbloque_Jsonclick = "";
      edtbloque_Enabled = 1;
      edtseccion_Jsonclick = "";
      edtseccion_Enabled = 1;
      edtnro_trans_Jsonclick = "";
      edtnro_trans_Enabled = 1;
      bttBtn_delete_Visible = 1;
      bttBtn_cancel_Visible = 1;
      bttBtn_enter_Visible = 1;
      // Sets the message list display mode, which Draw then passes to gx_msg_list.
      context.GX_msglist.DisplayMode = 1;
   }

   protected void dynload_actions( )
   {
   }

   /// <summary>
   /// Handles the LSCR event, which Process raises once the key fields have been entered. It clears
   /// the confirmation flag and decides between insert and update by looking the key up, which also
   /// loads the row or blanks the non-key fields. It then moves focus to nro_docum and re-applies
   /// the mode-dependent button state.
   /// </summary>
   protected void AfterKeyLoadScreen( )
   {
      // A new key means any earlier confirmation no longer applies, so the flag goes back to 0
      // before the lookup.
      IsConfirmed = 0;
      // Sets Gx_mode to "INS" or "UPD" and loads or clears the row; see getEqualNoModal.
      getEqualNoModal( ) ;
      // Focus moves to nro_docum, the first editor after the four key editors.
      GX_FocusControl = edtnro_docum_Internalname;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      // standaloneModal runs after the lookup because getByPrimaryKey leaves the button flags as
      // they were set under "DSP"; this call resets them for the mode just chosen.
      standaloneNotModal( ) ;
      standaloneModal( ) ;
   }


   /// <summary>
   /// Creates the request context, loads the configured data stores and keeps the one named
   /// "DalriTec", the same name that ixnoza__couldapp.getDataStoreName returns.
   /// </summary>
   public ixnoza( )
   {
      context = new GxContext(  );
      // LoadDataStores must run before GetDataStore, or the lookup by name would have no stores
      // loaded to search.
      DataStoreUtil.LoadDataStores( context);
      dsDalriTec = context.GetDataStore("DalriTec");
      // IsMain marks this form as the main program of the request rather than a nested component.
      IsMain = true;
   }

   /// <summary>
   /// Entry point for a web request. It initializes the environment and the properties, then looks
   /// at the first URL parameter. "dyncall" makes it dispatch a dynamic Ajax call and return
   /// without rendering. "viewer" puts it in display mode with the key taken from the next four
   /// parameters. Otherwise it hands itself to appmasterpage, which runs the page, and cleanup runs
   /// in both paths.
   /// </summary>
   public override void webExecute( )
   {
      INITENV( ) ;
      INITTRN( ) ;
      // Parameters are consumed in order, so each later GetNextPar call returns the value after
      // this one.
      gxfirstwebparm = GetNextPar( );
      // A dyncall is answered without building the master page and returns right after cleanup.
      if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
      {
         setAjaxCallMode();
         dyncall( GetNextPar( )) ;
         cleanup();
         return  ;
      }
      // The viewer parameters must come in key order: nro_trans, seccion, bloque, linea. For
      // example, the values 15, A, B and 3 select the row with nro_trans 15, seccion "A", bloque
      // "B" and linea 3.
      if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
      {
         Gx_mode = "DSP";
         // NumberUtil.Val parses with "." as the decimal point and the result is cast to int;
         // linea below is cast to short.
         A588nro_trans = (int)(NumberUtil.Val( GetNextPar( ), "."));
         A589seccion = GetNextPar( );
         A590bloque = GetNextPar( );
         A591linea = (short)(NumberUtil.Val( GetNextPar( ), "."));
      }
      // The form becomes the data area of appmasterpage, and the master page's webExecute drives
      // the rest of the request.
      MasterPageObj = new appmasterpage();
      MasterPageObj.setDataArea(this,false);
      MasterPageObj.webExecute();
      // cleanup runs after the master page finishes, just as it does on the dyncall path.
      cleanup();
   }

   /// <summary>
   /// Sets "GeneXusX" as the default theme; define_styles later loads the style sheet named after
   /// the current theme.
   /// </summary>
   protected void INITENV( )
   {
      context.SetDefaultTheme("GeneXusX");
   }

   /// <summary>
   /// initialize must run before initialize_properties, which then sets the control ids and default
   /// flags.
   /// </summary>
   protected void INITTRN( )
   {
      initialize( ) ;
      initialize_properties( ) ;
   }

   /// <summary>
   /// Prepares the mode-dependent button state and writes the visible page content: first the
   /// message list, then the nested layout tables.
   /// </summary>
   protected void Draw( )
   {
      // In insert mode the delete image is disabled, since there is no stored row to delete yet.
      disable_std_buttons( ) ;
      // Display mode also hides the enter and delete controls and locks every editor before
      // anything is drawn.
      if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
      {
         disable_std_buttons_dsp( ) ;
      }
      // Messages added during the request, such as blob file errors from standaloneStartupServer,
      // are written above the tables.
      GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
      wb_table1_2_162( true) ;
   }

   /// <summary>
   /// Writes the outer table. The first row holds the toolbar section and the second holds the data
   /// fieldset with the bottom buttons. A false argument writes nothing.
   /// </summary>
   protected void wb_table1_2_162( bool wbgen )
   {
      // Each wb_table method checks this flag, and Draw passes true down the chain, so the whole
      // layout is written.
      if ( wbgen )
      {
         context.WriteHtmlText( "<table id=\""+tblTablemain_Internalname+"\" class=\"TableBorder100x100\"><tbody><tr><td>") ;
         context.WriteHtmlText( "<div id=\""+divSectiontoolbar_Internalname+"\" class=\"Section\">") ;
         wb_table2_5_162( true) ;
         context.WriteHtmlText( "</div>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         wb_table3_28_162( true) ;
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }
   }

   /// <summary>
   /// Writes the toolbar of navigation, select, enter, cancel and delete images, each followed by a
   /// separator image. Each image carries an event string such as "EFIRST.", which Process decodes
   /// on the next post.
   /// </summary>
   protected void wb_table2_5_162( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "<table id=\""+tblTabletoolbar_Internalname+"\" class=\"ToolbarMain\"><tbody><tr><td>") ;
         // Event string example: "EFIRST." reaches Process as _EventName. The leading "E" selects
         // the event branch, the trailing "." marks it complete, and the remaining "FIRST" calls
         // btn_first.
         GxWebStd.gx_bitmap( context, imgBtn_first_Internalname, "Resources/first.png", "Primero", imgBtn_first_Visible, 1, imgBtn_first_Jsonclick, "EFIRST.");
         GxWebStd.gx_bitmap( context, imgBtn_first_separator_Internalname, "Resources/separator.png", "", imgBtn_first_separator_Visible, 1, imgBtn_first_separator_Jsonclick, "");
         GxWebStd.gx_bitmap( context, imgBtn_previous_Internalname, "Resources/previous.png", "Anterior", imgBtn_previous_Visible, 1, imgBtn_previous_Jsonclick, "EPREVIOUS.");
         GxWebStd.gx_bitmap( context, imgBtn_previous_separator_Internalname, "Resources/separator.png", "", imgBtn_previous_separator_Visible, 1, imgBtn_previous_separator_Jsonclick, "");
         GxWebStd.gx_bitmap( context, imgBtn_next_Internalname, "Resources/next.png", "Siguiente", imgBtn_next_Visible, 1, imgBtn_next_Jsonclick, "ENEXT.");
         GxWebStd.gx_bitmap( context, imgBtn_next_separator_Internalname, "Resources/separator.png", "", imgBtn_next_separator_Visible, 1, imgBtn_next_separator_Jsonclick, "");
         GxWebStd.gx_bitmap( context, imgBtn_last_Internalname, "Resources/last.png", "Último", imgBtn_last_Visible, 1, imgBtn_last_Jsonclick, "ELAST.");
         GxWebStd.gx_bitmap( context, imgBtn_last_separator_Internalname, "Resources/separator.png", "", imgBtn_last_separator_Visible, 1, imgBtn_last_separator_Jsonclick, "");
         GxWebStd.gx_bitmap( context, imgBtn_select_Internalname, "Resources/select.png", "Seleccionar", imgBtn_select_Visible, 1, imgBtn_select_Jsonclick, "ESELECT.");
         GxWebStd.gx_bitmap( context, imgBtn_select_separator_Internalname, "Resources/separator.png", "", imgBtn_select_separator_Visible, 1, imgBtn_select_separator_Jsonclick, "");
         // Only the enter and delete images take their enabled state from a field; every other
         // image is passed a fixed 1.
         GxWebStd.gx_bitmap( context, imgBtn_enter2_Internalname, "Resources/enter.png", "Confirmar", imgBtn_enter2_Visible, imgBtn_enter2_Enabled, imgBtn_enter2_Jsonclick, "EENTER.");
         GxWebStd.gx_bitmap( context, imgBtn_enter2_separator_Internalname, "Resources/separator.png", "", imgBtn_enter2_separator_Visible, 1, imgBtn_enter2_separator_Jsonclick, "");
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_Internalname, "Resources/cancel.png", "Cancelar", imgBtn_cancel2_Visible, 1, imgBtn_cancel2_Jsonclick, "ECANCEL.");
         GxWebStd.gx_bitmap( context, imgBtn_cancel2_separator_Internalname, "Resources/separator.png", "", imgBtn_cancel2_separator_Visible, 1, imgBtn_cancel2_separator_Jsonclick, "");
         GxWebStd.gx_bitmap( context, imgBtn_delete2_Internalname, "Resources/delete.png", "Eliminar", imgBtn_delete2_Visible, imgBtn_delete2_Enabled, imgBtn_delete2_Jsonclick, "EDELETE.");
         GxWebStd.gx_bitmap( context, imgBtn_delete2_separator_Internalname, "Resources/separator.png", "", imgBtn_delete2_separator_Visible, 1, imgBtn_delete2_separator_Jsonclick, "");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }
   }

   /// <summary>
   /// Writes the fieldset that holds the data table, followed by the enter, cancel and delete
   /// buttons. Their visibility flags come from initialize_properties and disable_std_buttons_dsp.
   /// </summary>
   protected void wb_table3_28_162( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "<table id=\""+tblTable1_Internalname+"\"><tbody><tr><td>") ;
         // The legend text is the fixed literal "ixnoza", not Form.Caption.
         context.WriteHtmlText( "<fieldset id=\""+grpGroupdata_Internalname+"\" class=\"Group\"><legend class=\"GroupTitle\">ixnoza</legend>") ;
         wb_table4_36_162( true) ;
         context.WriteHtmlText( "</fieldset>") ;
         context.WriteHtmlText( "</td></tr><tr><td>") ;
         // The bottom buttons raise the same event strings as the toolbar images, so Process
         // treats either control the same way.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "Confirmar", bttBtn_enter_Jsonclick, bttBtn_enter_Visible, "EENTER.");
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "Cancelar", bttBtn_cancel_Jsonclick, bttBtn_cancel_Visible, "ECANCEL.");
         GxWebStd.gx_button_ctrl( context, bttBtn_delete_Internalname, "Eliminar", bttBtn_delete_Jsonclick, bttBtn_delete_Visible, "EDELETE.");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }
   }

   /// <summary>
   /// Writes one row per column: a label cell, then an editor that matches the column's type.
   /// Numbers are right-aligned single-line edits, strings are left-aligned edits of width 10 or
   /// 20, long texts are textareas, and the two PDF columns are blob fields. Each editor's id is
   /// the post name that standaloneStartupServer reads back.
   /// </summary>
   protected void wb_table4_36_162( bool wbgen )
   {
      if ( wbgen )
      {
         context.WriteHtmlText( "<table id=\""+tblTable2_Internalname+"\"><tbody>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocknro_trans_Internalname, "nro_trans", lblTextblocknro_trans_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         // The edit width of 9 matches the NToC width, so the largest formatted value fits without
         // clipping.
         GxWebStd.gx_single_line_edit( context, edtnro_trans_Internalname, StringUtil.LTrim( StringUtil.NToC( A588nro_trans, 9, 0, ",", "")), edtnro_trans_Jsonclick, edtnro_trans_Enabled, 9, "right");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockseccion_Internalname, "seccion", lblTextblockseccion_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtseccion_Internalname, StringUtil.RTrim( A589seccion), edtseccion_Jsonclick, edtseccion_Enabled, 10, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockbloque_Internalname, "bloque", lblTextblockbloque_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtbloque_Internalname, StringUtil.RTrim( A590bloque), edtbloque_Jsonclick, edtbloque_Enabled, 10, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocklinea_Internalname, "linea", lblTextblocklinea_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtlinea_Internalname, StringUtil.LTrim( StringUtil.NToC( A591linea, 4, 0, ",", "")), edtlinea_Jsonclick, edtlinea_Enabled, 4, "right");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocknro_docum_Internalname, "nro_docum", lblTextblocknro_docum_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtnro_docum_Internalname, StringUtil.LTrim( StringUtil.NToC( A592nro_docum, 9, 0, ",", "")), edtnro_docum_Jsonclick, edtnro_docum_Enabled, 9, "right");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockserie_docum_Internalname, "serie_docum", lblTextblockserie_docum_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtserie_docum_Internalname, StringUtil.RTrim( A593serie_docum), edtserie_docum_Jsonclick, edtserie_docum_Enabled, 10, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockxml_Internalname, "xml", lblTextblockxml_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         // xml gets an 80-by-10 textarea, while observaciones and adenda below get 80-by-5.
         GxWebStd.gx_html_textarea( context, edtxml_Internalname, StringUtil.RTrim( A594xml), edtxml_Enabled, 80, 10);
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockestado_resg_Internalname, "estado_resg", lblTextblockestado_resg_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtestado_resg_Internalname, StringUtil.RTrim( A595estado_resg), edtestado_resg_Jsonclick, edtestado_resg_Enabled, 20, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockpdf_Internalname, "pdf", lblTextblockpdf_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         // The stored PDF path is turned into a URL relative to the application before it is
         // written, so the blob field links to the file rather than showing a server path.
         GxWebStd.gx_blob_field( context, edtpdf_Internalname, context.PathToRelativeUrl( A596pdf), edtpdf_Contenttype, edtpdf_Parameters, edtpdf_Jsonclick, edtpdf_Enabled);
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockobservaciones_Internalname, "observaciones", lblTextblockobservaciones_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_html_textarea( context, edtobservaciones_Internalname, StringUtil.RTrim( A597observaciones), edtobservaciones_Enabled, 80, 5);
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockadenda_Internalname, "adenda", lblTextblockadenda_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_html_textarea( context, edtadenda_Internalname, StringUtil.RTrim( A598adenda), edtadenda_Enabled, 80, 5);
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblocknro_dgi_Internalname, "nro_dgi", lblTextblocknro_dgi_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtnro_dgi_Internalname, StringUtil.RTrim( A599nro_dgi), edtnro_dgi_Jsonclick, edtnro_dgi_Enabled, 20, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockformulario_Internalname, "formulario", lblTextblockformulario_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtformulario_Internalname, StringUtil.RTrim( A600formulario), edtformulario_Jsonclick, edtformulario_Enabled, 20, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockusuario_mod_Internalname, "usuario_mod", lblTextblockusuario_mod_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtusuario_mod_Internalname, StringUtil.RTrim( A601usuario_mod), edtusuario_mod_Jsonclick, edtusuario_mod_Enabled, 20, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockfecha_mod_Internalname, "fecha_mod", lblTextblockfecha_mod_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         // fecha_mod is shown in a 19-character edit, formatted with TToC using the same arguments
         // that InitializeNonKey16115 uses for its Ajax value.
         GxWebStd.gx_single_line_edit( context, edtfecha_mod_Internalname, context.localUtil.TToC( A602fecha_mod, 10, 8, 0, 3, "/", ":", " "), edtfecha_mod_Jsonclick, edtfecha_mod_Enabled, 19, "right");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockterminal_mod_Internalname, "terminal_mod", lblTextblockterminal_mod_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtterminal_mod_Internalname, StringUtil.RTrim( A603terminal_mod), edtterminal_mod_Jsonclick, edtterminal_mod_Enabled, 20, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockoperacion_mod_Internalname, "operacion_mod", lblTextblockoperacion_mod_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtoperacion_mod_Internalname, StringUtil.RTrim( A604operacion_mod), edtoperacion_mod_Jsonclick, edtoperacion_mod_Enabled, 20, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockestado_registro_Internalname, "estado_registro", lblTextblockestado_registro_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtestado_registro_Internalname, StringUtil.RTrim( A605estado_registro), edtestado_registro_Jsonclick, edtestado_registro_Enabled, 20, "left");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockid_modelo_Internalname, "id_modelo", lblTextblockid_modelo_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, edtid_modelo_Internalname, StringUtil.LTrim( StringUtil.NToC( A606id_modelo, 9, 0, ",", "")), edtid_modelo_Jsonclick, edtid_modelo_Enabled, 9, "right");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td class=\"td5\">") ;
         GxWebStd.gx_label_ctrl( context, lblTextblockpdf_resg_Internalname, "pdf_resg", lblTextblockpdf_resg_Jsonclick);
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_blob_field( context, edtpdf_resg_Internalname, context.PathToRelativeUrl( A607pdf_resg), edtpdf_resg_Contenttype, edtpdf_resg_Parameters, edtpdf_resg_Jsonclick, edtpdf_resg_Enabled);
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
      }
   }

   /// <summary>
   /// Calls standaloneStartupServer, the only start step for this form.
   /// </summary>
   protected void standaloneStartup( )
   {
      standaloneStartupServer( ) ;
   }

   /// <summary>
   /// Restores the form's state at the start of a request. On POST it parses every editor into the
   /// A-prefixed fields, recomputes the null flags, reads back the saved Z values, the flags, the
   /// mode and the file details, and resolves the PDF uploads. On any other method it either loads
   /// the row by key in display mode or clears the record for an insert. The whole block is skipped
   /// when AnyError is already nonzero.
   /// </summary>
   protected void standaloneStartupServer( )
   {
      /* Execute Start event if defined. */
      context.wbGlbDoneStart = 0;
      // The flag is set to 1 right after 0 with no start code in between, so it ends as 1.
      context.wbGlbDoneStart = 1;
      assign_properties_default( ) ;
      // With AnyError already set, neither posted values nor the stored row are read, and the
      // attributes keep their current values.
      if ( AnyError == 0 )
      {
         // The branch is chosen by HTTP method. A POST trusts the form's own fields for the record
         // and the mode; a GET derives them from the URL and the database.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read variables values. */
            A588nro_trans = (int)(context.localUtil.CToN( cgiGet( edtnro_trans_Internalname), ",", "."));
            // String editors are taken as posted, with no trimming; null detection below trims
            // before testing.
            A589seccion = cgiGet( edtseccion_Internalname);
            A590bloque = cgiGet( edtbloque_Internalname);
            // CToN parses with "," and "." as the two separators before the cast, so an entry of
            // "3" gives linea 3.
            A591linea = (short)(context.localUtil.CToN( cgiGet( edtlinea_Internalname), ",", "."));
            A592nro_docum = (int)(context.localUtil.CToN( cgiGet( edtnro_docum_Internalname), ",", "."));
            // A posted 0 marks nro_docum as null, so a record cannot hold an explicit zero there;
            // id_modelo follows the same rule.
            n592nro_docum = ((0==A592nro_docum) ? true : false);
            A593serie_docum = cgiGet( edtserie_docum_Internalname);
            n593serie_docum = (String.IsNullOrEmpty(StringUtil.RTrim( A593serie_docum)) ? true : false);
            A594xml = cgiGet( edtxml_Internalname);
            n594xml = (String.IsNullOrEmpty(StringUtil.RTrim( A594xml)) ? true : false);
            A595estado_resg = cgiGet( edtestado_resg_Internalname);
            n595estado_resg = (String.IsNullOrEmpty(StringUtil.RTrim( A595estado_resg)) ? true : false);
            A596pdf = cgiGet( edtpdf_Internalname);
            n596pdf = (String.IsNullOrEmpty(StringUtil.RTrim( A596pdf)) ? true : false);
            A597observaciones = cgiGet( edtobservaciones_Internalname);
            n597observaciones = (String.IsNullOrEmpty(StringUtil.RTrim( A597observaciones)) ? true : false);
            A598adenda = cgiGet( edtadenda_Internalname);
            n598adenda = (String.IsNullOrEmpty(StringUtil.RTrim( A598adenda)) ? true : false);
            A599nro_dgi = cgiGet( edtnro_dgi_Internalname);
            n599nro_dgi = (String.IsNullOrEmpty(StringUtil.RTrim( A599nro_dgi)) ? true : false);
            A600formulario = cgiGet( edtformulario_Internalname);
            A601usuario_mod = cgiGet( edtusuario_mod_Internalname);
            // CToT parses the edit text into a DateTime; an empty edit is expected to give the
            // empty date value.
            A602fecha_mod = context.localUtil.CToT( cgiGet( edtfecha_mod_Internalname));
            A603terminal_mod = cgiGet( edtterminal_mod_Internalname);
            A604operacion_mod = cgiGet( edtoperacion_mod_Internalname);
            A605estado_registro = cgiGet( edtestado_registro_Internalname);
            A606id_modelo = (int)(context.localUtil.CToN( cgiGet( edtid_modelo_Internalname), ",", "."));
            n606id_modelo = ((0==A606id_modelo) ? true : false);
            A607pdf_resg = cgiGet( edtpdf_resg_Internalname);
            n607pdf_resg = (String.IsNullOrEmpty(StringUtil.RTrim( A607pdf_resg)) ? true : false);
            /* Read saved values. */
            Z588nro_trans = (int)(context.localUtil.CToN( cgiGet( "Z588nro_trans"), ",", "."));
            // The Z values come from the hidden fields that RenderHtmlCloseForm wrote, so they
            // describe the row as it was last sent to the browser.
            Z589seccion = cgiGet( "Z589seccion");
            Z590bloque = cgiGet( "Z590bloque");
            Z591linea = (short)(context.localUtil.CToN( cgiGet( "Z591linea"), ",", "."));
            Z592nro_docum = (int)(context.localUtil.CToN( cgiGet( "Z592nro_docum"), ",", "."));
            Z593serie_docum = cgiGet( "Z593serie_docum");
            Z594xml = cgiGet( "Z594xml");
            Z595estado_resg = cgiGet( "Z595estado_resg");
            Z597observaciones = cgiGet( "Z597observaciones");
            Z598adenda = cgiGet( "Z598adenda");
            Z599nro_dgi = cgiGet( "Z599nro_dgi");
            Z600formulario = cgiGet( "Z600formulario");
            Z601usuario_mod = cgiGet( "Z601usuario_mod");
            Z602fecha_mod = context.localUtil.CToT( cgiGet( "Z602fecha_mod"));
            Z603terminal_mod = cgiGet( "Z603terminal_mod");
            Z604operacion_mod = cgiGet( "Z604operacion_mod");
            Z605estado_registro = cgiGet( "Z605estado_registro");
            Z606id_modelo = (int)(context.localUtil.CToN( cgiGet( "Z606id_modelo"), ",", "."));
            // The confirm and modify flags are restored from the post, so a state that spans
            // several requests survives the round trip.
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // The posted mode replaces any mode set in webExecute, so the "viewer" URL parameter
            // affects only requests that are not POSTs.
            Gx_mode = cgiGet( "Mode");
            // These hidden values stand in until a new upload is found below, where CGIGetFileName
            // and CGIGetFileType replace them.
            edtpdf_Filename = cgiGet( "PDF_Filename");
            edtpdf_resg_Filename = cgiGet( "PDF_RESG_Filename");
            edtpdf_Filetype = cgiGet( "PDF_Filetype");
            edtpdf_resg_Filetype = cgiGet( "PDF_RESG_Filetype");
            /* Read hidden variables. */
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A596pdf)) )
            {
               // A non-blank PDF editor value means a file came with this post, so its name and
               // type are taken from the upload rather than from the hidden fields.
               edtpdf_Filename = CGIGetFileName(edtpdf_Internalname);
               edtpdf_Filetype = CGIGetFileType(edtpdf_Internalname);
               // The uploaded path is loaded into the helper file object so its extension can be
               // checked and set.
               gxblobfileaux.Source = A596pdf;
               // The extension is set from the posted file type when the file has none or the type
               // is not "tmp". A PDF upload typed "pdf" gets that extension; a file that already
               // has an extension and is typed "tmp" is left as is. "tmp" is also the extension
               // getResults gives files read from the database.
               if ( ! gxblobfileaux.HasExtension() || ( StringUtil.StrCmp(edtpdf_Filetype, "tmp") != 0 ) )
               {
                  gxblobfileaux.SetExtension(StringUtil.Trim( edtpdf_Filetype));
               }
               // With no error the attribute takes the file's absolute name and the type takes its
               // actual extension, so later statements bind the final file.
               if ( gxblobfileaux.ErrCode == 0 )
               {
                  A596pdf = gxblobfileaux.GetAbsoluteName();
                  edtpdf_Filetype = gxblobfileaux.GetExtension();
               }
               else
               {
                  // The error message is attached to the PDF control, and AnyError = 1 records the
                  // failure for the rest of the request.
                  GX_msglist.addItem(gxblobfileaux.ErrDescription, 1, "PDF");
                  AnyError = 1;
               }
            }
            else
            {
               // Without a new upload, the path round-tripped in gxBlobPDF is restored, so saving
               // other fields keeps the stored PDF; a blank value marks the column null.
               A596pdf = cgiGet( "gxBlobPDF");
               n596pdf = (String.IsNullOrEmpty(StringUtil.RTrim( A596pdf)) ? true : false);
            }
            // pdf_resg goes through the same upload, extension and fallback steps as pdf, using
            // its own editor, hidden fields and error target.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A607pdf_resg)) )
            {
               edtpdf_resg_Filename = CGIGetFileName(edtpdf_resg_Internalname);
               edtpdf_resg_Filetype = CGIGetFileType(edtpdf_resg_Internalname);
               gxblobfileaux.Source = A607pdf_resg;
               if ( ! gxblobfileaux.HasExtension() || ( StringUtil.StrCmp(edtpdf_resg_Filetype, "tmp") != 0 ) )
               {
                  gxblobfileaux.SetExtension(StringUtil.Trim( edtpdf_resg_Filetype));
               }
               if ( gxblobfileaux.ErrCode == 0 )
               {
                  A607pdf_resg = gxblobfileaux.GetAbsoluteName();
                  edtpdf_resg_Filetype = gxblobfileaux.GetExtension();
               }
               else
               {
                  GX_msglist.addItem(gxblobfileaux.ErrDescription, 1, "PDF_RESG");
                  AnyError = 1;
               }
            }
            else
            {
               A607pdf_resg = cgiGet( "gxBlobPDF_RESG");
               n607pdf_resg = (String.IsNullOrEmpty(StringUtil.RTrim( A607pdf_resg)) ? true : false);
            }
         }
         else
         {
            // On a GET, display mode loads the row from the key set by the "viewer" parameters;
            // any other mode starts a blank insert.
            if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
            {
               // When no row matches the key, getByPrimaryKey clears the non-key fields, so the
               // page shows the key with empty data.
               getByPrimaryKey( ) ;
            }
            else
            {
               /* Clear variables for new insertion. */
               InitAll16115( ) ;
               // After the clear, the mode is forced to insert whatever the URL gave, since a GET
               // outside display mode always starts a new record.
               Gx_mode = "INS";
            }
            // The mode-dependent button state is applied only on this GET path; a POST leaves it
            // to the handler chosen in Process.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
         }
      }
   }

   /// <summary>
   /// Decodes the event posted in _EventName and calls the matching handler; requests that are not
   /// POSTs do nothing here. Names that match no branch leave wbHandled at 0 and call nothing.
   /// </summary>
   protected void Process( )
   {
      // Only a post carries an event, since the hidden event fields exist only in the submitted
      // form.
      if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
      {
         // wbHandled starts at 0 and becomes 1 only when a known event name is matched below.
         context.wbHandled = 0;
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // An empty event name means the post was not raised by any control, and no handler runs.
         if ( StringUtil.Len( sEvt) > 0 )
         {
            // The first character is the event type and the rest is the name. "ENEXT." splits into
            // type "E" and "NEXT.".
            sEvtType = StringUtil.Left( sEvt, 1);
            sEvt = StringUtil.Right( sEvt, StringUtil.Len( sEvt)-1);
            // Only "E" events are decoded further; any other type is ignored.
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               // The type is reused to hold the last character. Only names ending in "." are
               // dispatched.
               sEvtType = StringUtil.Right( sEvt, 1);
               if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
               {
                  // The trailing dot is dropped, so "NEXT." becomes "NEXT" and matches the branch
                  // that calls btn_next.
                  sEvt = StringUtil.Left( sEvt, StringUtil.Len( sEvt)-1);
                  if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_enter( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_first( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "PREVIOUS") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_previous( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_next( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_last( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "SELECT") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_select( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "DELETE") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_delete( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "GET") == 0 )
                  {
                     context.wbHandled = 1;
                     btn_get( ) ;
                  }
                  else if ( StringUtil.StrCmp(sEvt, "LSCR") == 0 )
                  {
                     context.wbHandled = 1;
                     // "LSCR" is the one event name here that does not come from a toolbar image
                     // or button in the drawn HTML.
                     AfterKeyLoadScreen( ) ;
                  }
               }
            }
         }
      }
   }

   /// <summary>
   /// Resets the form after a transaction has ended. It acts only when trnEnded is 1 and clears
   /// that flag first, so the reset runs once per completed transaction. It re-applies the button
   /// state, and in insert mode it clears the record so the next row can be typed.
   /// </summary>
   protected void AfterTrn( )
   {
      // trnEnded is only read and cleared here.
      if ( trnEnded == 1 )
      {
         trnEnded = 0;
         standaloneNotModal( ) ;
         standaloneModal( ) ;
         // Only insert mode clears the record, so after an update or delete the fields keep their
         // values.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Clear variables for new insertion. */
            InitAll16115( ) ;
            Gx_mode = "INS";
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         }
      }
   }

   /// <summary>
   /// Snapshots the current attribute values into the Z-prefixed copies. The Z copies are what
   /// RenderHtmlCloseForm writes to hidden fields and what the next post reads as the saved row.
   /// </summary>
   protected void ZM16115( short GX_JID )
   {
      // Only -1 copies anything, and Load16115 passes -1 right after reading a row; any other
      // value leaves the Z fields untouched.
      if ( GX_JID == -1 )
      {
         Z588nro_trans = A588nro_trans;
         Z589seccion = A589seccion;
         Z590bloque = A590bloque;
         Z591linea = A591linea;
         Z592nro_docum = A592nro_docum;
         Z593serie_docum = A593serie_docum;
         Z594xml = A594xml;
         Z595estado_resg = A595estado_resg;
         Z596pdf = A596pdf;
         Z597observaciones = A597observaciones;
         Z598adenda = A598adenda;
         Z599nro_dgi = A599nro_dgi;
         Z600formulario = A600formulario;
         Z601usuario_mod = A601usuario_mod;
         Z602fecha_mod = A602fecha_mod;
         Z603terminal_mod = A603terminal_mod;
         Z604operacion_mod = A604operacion_mod;
         Z605estado_registro = A605estado_registro;
         Z606id_modelo = A606id_modelo;
         Z607pdf_resg = A607pdf_resg;
      }
   }

   /// <summary>
   /// Has an empty body, so a call to it changes no state.
   /// </summary>
   protected void standaloneNotModal( )
   {
   }

   /// <summary>
   /// Sets the enter and delete toolbar images from Gx_mode and queues each change as an Ajax
   /// property update. The result: "INS" gives delete 0 and enter 1, "UPD" gives 1 and 1, "DSP"
   /// gives 1 and 0.
   /// </summary>
   protected void standaloneModal( )
   {
      // A new record cannot be deleted, so delete is off only in insert mode.
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
         imgBtn_delete2_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( imgBtn_delete2_Enabled, 5, 0)));
      }
      else
      {
         imgBtn_delete2_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( imgBtn_delete2_Enabled, 5, 0)));
      }
      // Display mode allows no confirmation, so enter is off only there.
      if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
      {
         imgBtn_enter2_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( imgBtn_enter2_Enabled, 5, 0)));
      }
      else
      {
         imgBtn_enter2_Enabled = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_enter2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( imgBtn_enter2_Enabled, 5, 0)));
      }
   }

   /// <summary>
   /// Reads the full row for the current key through cursor 2 (T00164) and copies each column and
   /// null flag into the attributes. Any status other than 101 from the cursor is treated as a
   /// found row. On a miss no attribute or RcdFound115 changes, and the cursor is closed either
   /// way.
   /// </summary>
   protected void Load16115( )
   {
      /* Using cursor T00164 */
      pr_dalritec.execute(2, new Object[] {A588nro_trans, A589seccion, A590bloque, A591linea});
      // Status 101 is the only value treated as no row; the key fields are not copied here because
      // the caller has already set them.
      if ( (pr_dalritec.getStatus(2) != 101) )
      {
         RcdFound115 = 1;
         A592nro_docum = T00164_A592nro_docum[0];
         n592nro_docum = T00164_n592nro_docum[0];
         A593serie_docum = T00164_A593serie_docum[0];
         n593serie_docum = T00164_n593serie_docum[0];
         A594xml = T00164_A594xml[0];
         n594xml = T00164_n594xml[0];
         A595estado_resg = T00164_A595estado_resg[0];
         n595estado_resg = T00164_n595estado_resg[0];
         A597observaciones = T00164_A597observaciones[0];
         n597observaciones = T00164_n597observaciones[0];
         A598adenda = T00164_A598adenda[0];
         n598adenda = T00164_n598adenda[0];
         A599nro_dgi = T00164_A599nro_dgi[0];
         n599nro_dgi = T00164_n599nro_dgi[0];
         A600formulario = T00164_A600formulario[0];
         A601usuario_mod = T00164_A601usuario_mod[0];
         A602fecha_mod = T00164_A602fecha_mod[0];
         A603terminal_mod = T00164_A603terminal_mod[0];
         A604operacion_mod = T00164_A604operacion_mod[0];
         A605estado_registro = T00164_A605estado_registro[0];
         A606id_modelo = T00164_A606id_modelo[0];
         n606id_modelo = T00164_n606id_modelo[0];
         A596pdf = T00164_A596pdf[0];
         n596pdf = T00164_n596pdf[0];
         A607pdf_resg = T00164_A607pdf_resg[0];
         n607pdf_resg = T00164_n607pdf_resg[0];
         // The snapshot comes last, so the Z fields match the row just read.
         ZM16115( -1) ;
      }
      // Closed on both paths, so each call frees its cursor.
      pr_dalritec.close(2);
   }

   /// <summary>
   /// Applies the mode's button state through standaloneModal; no other check is done here.
   /// </summary>
   protected void CheckExtendedTable16115( )
   {
      standaloneModal( ) ;
   }

   protected void CloseExtendedTableCursors16115( )
   {
   }

   /// <summary>
   /// Checks whether the current key exists, using cursor 3 (T00165), which selects only the key
   /// columns. It sets RcdFound115 to 1 when a row comes back and 0 otherwise.
   /// </summary>
   protected void GetKey16115( )
   {
      /* Using cursor T00165 */
      pr_dalritec.execute(3, new Object[] {A588nro_trans, A589seccion, A590bloque, A591linea});
      // Unlike Load16115, both outcomes set RcdFound115, so the result never carries over from an
      // earlier call.
      if ( (pr_dalritec.getStatus(3) != 101) )
      {
         RcdFound115 = 1;
      }
      else
      {
         RcdFound115 = 0;
      }
      // The cursor is closed whether or not a row was found.
      pr_dalritec.close(3);
   }

   /// <summary>
   /// Loads the row for the current key through cursor 1 (T00163). When found, it copies back the
   /// stored key values and calls Load16115 for the rest. When not found, it clears the non-key
   /// fields. Either way it briefly switches to "DSP" to set the button state and then restores the
   /// caller's mode. The enter image therefore ends disabled and delete enabled until
   /// standaloneModal runs again.
   /// </summary>
   protected void getByPrimaryKey( )
   {
      /* Using cursor T00163 */
      pr_dalritec.execute(1, new Object[] {A588nro_trans, A589seccion, A590bloque, A591linea});
      // The same status test as in Load16115 decides whether a row was found.
      if ( (pr_dalritec.getStatus(1) != 101) )
      {
         RcdFound115 = 1;
         A588nro_trans = T00163_A588nro_trans[0];
         A589seccion = T00163_A589seccion[0];
         A590bloque = T00163_A590bloque[0];
         A591linea = T00163_A591linea[0];
         // The caller's mode is saved so the temporary switch to "DSP" below does not outlive the
         // call.
         sMode115 = Gx_mode;
         Gx_mode = "DSP";
         standaloneModal( ) ;
         // Load16115 queries the same key again through cursor 2 and takes the non-key columns and
         // the Z snapshot from that second read.
         Load16115( ) ;
         // The mode is restored right after the load, but the button flags set under "DSP" stay as
         // they are.
         Gx_mode = sMode115;
      }
      else
      {
         // With no match, the key the user typed stays in place and only the other fields are
         // blanked.
         RcdFound115 = 0;
         // This leaves every nullable column flagged null, as described at InitializeNonKey16115.
         InitializeNonKey16115( ) ;
         sMode115 = Gx_mode;
         Gx_mode = "DSP";
         standaloneModal( ) ;
         Gx_mode = sMode115;
      }
      pr_dalritec.close(1);
   }

   /// <summary>
   /// Chooses the mode from whether the key exists, then loads or clears the row. For example,
   /// typing a key that exists gives "UPD" with the stored values shown, and an unknown key gives
   /// "INS" with blank fields.
   /// </summary>
   protected void getEqualNoModal( )
   {
      GetKey16115( ) ;
      // RcdFound115 here is the result of the GetKey16115 call just above.
      if ( RcdFound115 == 0 )
      {
         Gx_mode = "INS";
      }
      else
      {
         Gx_mode = "UPD";
      }
      // getByPrimaryKey saves and restores this chosen mode, so it survives the load.
      getByPrimaryKey( ) ;
   }

   /// <summary>
   /// Moves the key to the next row in key order through cursor 4 (T00166), whose statement already
   /// asks for keys greater than the current one in ascending order. It sets only the four key
   /// attributes and RcdFound115; the other columns are not read here. RcdFound115 stays 0 when no
   /// greater key exists.
   /// </summary>
   protected void move_next( )
   {
      // Starts as not found, so an empty result or a key that is not greater leaves the caller's
      // key unchanged and reports 0.
      RcdFound115 = 0;
      /* Using cursor T00166 */
      pr_dalritec.execute(4, new Object[] {A588nro_trans, A589seccion, A590bloque, A591linea});
      // Because && binds tighter than ||, the condition is "cursor open and (nro_trans lower, or
      // equal nro_trans with lower seccion, or equal nro_trans and seccion with lower bloque, or
      // the first three equal with lower linea)". Rows ranked below the current key are skipped
      // one by one.
      while ( (pr_dalritec.getStatus(4) != 101) && ( ( T00166_A588nro_trans[0] < A588nro_trans ) || ( T00166_A588nro_trans[0] == A588nro_trans ) && ( StringUtil.StrCmp(T00166_A589seccion[0], A589seccion) < 0 ) || ( StringUtil.StrCmp(T00166_A589seccion[0], A589seccion) == 0 ) && ( T00166_A588nro_trans[0] == A588nro_trans ) && ( StringUtil.StrCmp(T00166_A590bloque[0], A590bloque) < 0 ) || ( StringUtil.StrCmp(T00166_A590bloque[0], A590bloque) == 0 ) && ( StringUtil.StrCmp(T00166_A589seccion[0], A589seccion) == 0 ) && ( T00166_A588nro_trans[0] == A588nro_trans ) && ( T00166_A591linea[0] < A591linea ) ) )
      {
         // Each readNext moves the cursor to the next row; the loop ends at the first row not
         // below the current key, or when the cursor reports 101.
         pr_dalritec.readNext(4);
      }
      // The same four-level comparison with > accepts the row only if it is strictly greater.
      // Example: from key (10, "A", "B", 3), a row (10, "A", "B", 4) passes on the linea test and
      // becomes the new key.
      if ( (pr_dalritec.getStatus(4) != 101) && ( ( T00166_A588nro_trans[0] > A588nro_trans ) || ( T00166_A588nro_trans[0] == A588nro_trans ) && ( StringUtil.StrCmp(T00166_A589seccion[0], A589seccion) > 0 ) || ( StringUtil.StrCmp(T00166_A589seccion[0], A589seccion) == 0 ) && ( T00166_A588nro_trans[0] == A588nro_trans ) && ( StringUtil.StrCmp(T00166_A590bloque[0], A590bloque) > 0 ) || ( StringUtil.StrCmp(T00166_A590bloque[0], A590bloque) == 0 ) && ( StringUtil.StrCmp(T00166_A589seccion[0], A589seccion) == 0 ) && ( T00166_A588nro_trans[0] == A588nro_trans ) && ( T00166_A591linea[0] > A591linea ) ) )
      {
         // Each adopted key column is also pushed to the Ajax response, so the key editors show
         // the new row's key.
         A588nro_trans = T00166_A588nro_trans[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588nro_trans", StringUtil.LTrim( StringUtil.Str( A588nro_trans, 9, 0)));
         A589seccion = T00166_A589seccion[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589seccion", A589seccion);
         A590bloque = T00166_A590bloque[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590bloque", A590bloque);
         A591linea = T00166_A591linea[0];
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591linea", StringUtil.LTrim( StringUtil.Str( A591linea, 4, 0)));
         RcdFound115 = 1;
      }
      // The cursor is closed whether or not a next row was found.
      pr_dalritec.close(4);
   }

   /// <summary>
   /// Has an empty body, so a call to it changes no state.
   /// </summary>
   protected void ResetCaption160( )
   {
   }

   /// <summary>
   /// In insert mode it disables the delete image and queues the change for the client; in other
   /// modes it leaves the image's state untouched. Draw calls this before anything is written.
   /// </summary>
   protected void disable_std_buttons( )
   {
      if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
      {
         imgBtn_delete2_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgBtn_delete2_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( imgBtn_delete2_Enabled, 5, 0)));
      }
   }

   /// <summary>
   /// Hides the enter and delete images with their separators, hides the bottom enter and delete
   /// buttons, and locks every editor. Draw calls it only in display mode, leaving cancel and
   /// navigation as the available actions.
   /// </summary>
   protected void disable_std_buttons_dsp( )
   {
      imgBtn_delete2_Visible = 0;
      imgBtn_delete2_separator_Visible = 0;
      imgBtn_enter2_Visible = 0;
      imgBtn_enter2_separator_Visible = 0;
      // Only the editor locks made by DisableAttributes16115 are queued as Ajax updates; these
      // visibility flags take effect when the page is drawn.
      bttBtn_delete_Visible = 0;
      bttBtn_enter_Visible = 0;
      // Runs after the visibility changes, so all editors are disabled before wb_table4_36_162
      // writes them.
      DisableAttributes16115( ) ;
   }

   private short nKeyPressed ;
   /// <summary>
   /// Set to 1 when a key lookup or navigation finds a row and 0 when it does not, by GetKey16115,
   /// getByPrimaryKey and move_next; Load16115 only ever sets it to 1.
   /// </summary>
   private short RcdFound115 ;
   private short IsConfirmed ;
   private short IsModified ;
   /// <summary>
   /// Nonzero means an error was found; standaloneStartupServer then reads nothing, and the blob
   /// checks set it to 1 when a file cannot be resolved.
   /// </summary>
   private short AnyError ;
   /// <summary>
   /// AfterTrn resets the form only while this is 1, then clears it.
   /// </summary>
   private short trnEnded ;
   /// <summary>
   /// The fourth key column, held as a short to match the Int16 parameter bound in every key-based
   /// statement.
   /// </summary>
   private short A591linea ;
   private short Z591linea ;
   private int idxLst ;
   /// <summary>
   /// The A-prefixed fields hold the record being edited. The Z-prefixed fields hold the values
   /// last sent to the browser, and the n-prefixed flags say whether a nullable column is null.
   /// </summary>
   private int A588nro_trans ;
   private int A592nro_docum ;
   private int A606id_modelo ;
   private int Z588nro_trans ;
   private int Z592nro_docum ;
   private int Z606id_modelo ;
   /// <summary>
   /// Enabled and Visible flags hold 1 for on and 0 for off; the Enabled flags are sent to the
   /// client as text through Str and LTrim.
   /// </summary>
   private int edtnro_trans_Enabled ;
   private int edtseccion_Enabled ;
   private int edtbloque_Enabled ;
   private int edtlinea_Enabled ;
   private int edtnro_docum_Enabled ;
   private int edtserie_docum_Enabled ;
   private int edtxml_Enabled ;
   private int edtestado_resg_Enabled ;
   private int edtpdf_Enabled ;
   private int edtobservaciones_Enabled ;
   private int edtadenda_Enabled ;
   private int edtnro_dgi_Enabled ;
   private int edtformulario_Enabled ;
   private int edtusuario_mod_Enabled ;
   private int edtfecha_mod_Enabled ;
   private int edtterminal_mod_Enabled ;
   private int edtoperacion_mod_Enabled ;
   private int edtestado_registro_Enabled ;
   private int edtid_modelo_Enabled ;
   private int edtpdf_resg_Enabled ;
   /// <summary>
   /// Each toolbar image has its own visibility flag, separate from its separator image's flag, so
   /// the two can be hidden independently.
   /// </summary>
   private int imgBtn_first_Visible ;
   private int imgBtn_first_separator_Visible ;
   private int imgBtn_previous_Visible ;
   private int imgBtn_previous_separator_Visible ;
   private int imgBtn_next_Visible ;
   private int imgBtn_next_separator_Visible ;
   private int imgBtn_last_Visible ;
   private int imgBtn_last_separator_Visible ;
   private int imgBtn_select_Visible ;
   private int imgBtn_select_separator_Visible ;
   private int imgBtn_enter2_Visible ;
   private int imgBtn_enter2_separator_Visible ;
   private int imgBtn_cancel2_Visible ;
   private int imgBtn_cancel2_separator_Visible ;
   private int imgBtn_delete2_Visible ;
   private int imgBtn_delete2_separator_Visible ;
   /// <summary>
   /// The only toolbar Enabled flags; standaloneModal and disable_std_buttons set them from
   /// Gx_mode.
   /// </summary>
   private int imgBtn_enter2_Enabled ;
   private int imgBtn_delete2_Enabled ;
   private int bttBtn_enter_Visible ;
   private int bttBtn_cancel_Visible ;
   private int bttBtn_delete_Visible ;
   private String sPrefix ;
   private String scmdbuf ;
   private String gxfirstwebparm ;
   private String gxfirstwebparm_bkp ;
   private String GXKey ;
   private String PreviousTooltip ;
   private String PreviousCaption ;
   private String GX_FocusControl ;
   private String sStyleString ;
   private String ClassString ;
   private String StyleString ;
   private String TempTags ;
   /// <summary>
   /// Holds the current mode: "INS" for a new record, "UPD" for an existing one and "DSP" for
   /// read-only display. The hidden "Mode" field carries it between requests.
   /// </summary>
   private String Gx_mode ;
   /// <summary>
   /// getByPrimaryKey keeps the caller's mode here while it switches to "DSP" for a moment.
   /// </summary>
   private String sMode115 ;
   /// <summary>
   /// Holds the posted event name while Process strips its type prefix and trailing dot.
   /// </summary>
   private String sEvt ;
   private String EvtGridId ;
   private String EvtRowId ;
   private String sEvtType ;
   /// <summary>
   /// When it holds text, RenderHtmlOpenForm writes it as the page's base href.
   /// </summary>
   private String sDynURL ;
   private String FormProcess ;
   private String A589seccion ;
   private String Z589seccion ;
   private String A590bloque ;
   private String Z590bloque ;
   private String A593serie_docum ;
   private String Z593serie_docum ;
   private String A594xml ;
   private String Z594xml ;
   private String A595estado_resg ;
   private String Z595estado_resg ;
   /// <summary>
   /// The PDF columns are held as file paths rather than bytes. getBLOBFile writes the stored bytes
   /// to a file and returns its name, and SetParameterBlob binds the path when saving.
   /// </summary>
   private String A596pdf ;
   private String Z596pdf ;
   private String A597observaciones ;
   private String Z597observaciones ;
   private String A598adenda ;
   private String Z598adenda ;
   private String A599nro_dgi ;
   private String Z599nro_dgi ;
   private String A600formulario ;
   private String Z600formulario ;
   private String A601usuario_mod ;
   private String Z601usuario_mod ;
   private String A603terminal_mod ;
   private String Z603terminal_mod ;
   private String A604operacion_mod ;
   private String Z604operacion_mod ;
   private String A605estado_registro ;
   private String Z605estado_registro ;
   private String A607pdf_resg ;
   private String Z607pdf_resg ;
   /// <summary>
   /// The file name and type of the most recent upload, round-tripped in hidden fields between
   /// posts.
   /// </summary>
   private String edtpdf_Filename ;
   private String edtpdf_Filetype ;
   private String edtpdf_Contenttype ;
   private String edtpdf_Parameters ;
   private String edtpdf_resg_Filename ;
   private String edtpdf_resg_Filetype ;
   private String edtpdf_resg_Contenttype ;
   private String edtpdf_resg_Parameters ;
   /// <summary>
   /// Internalname fields hold the HTML ids set in init_default_properties; Jsonclick fields hold
   /// the click script passed to each control.
   /// </summary>
   private String lblTextblocknro_trans_Internalname ;
   private String lblTextblocknro_trans_Jsonclick ;
   private String edtnro_trans_Internalname ;
   private String edtnro_trans_Jsonclick ;
   private String lblTextblockseccion_Internalname ;
   private String lblTextblockseccion_Jsonclick ;
   private String edtseccion_Internalname ;
   private String edtseccion_Jsonclick ;
   private String lblTextblockbloque_Internalname ;
   private String lblTextblockbloque_Jsonclick ;
   private String edtbloque_Internalname ;
   private String edtbloque_Jsonclick ;
   private String lblTextblocklinea_Internalname ;
   private String lblTextblocklinea_Jsonclick ;
   private String edtlinea_Internalname ;
   private String edtlinea_Jsonclick ;
   private String lblTextblocknro_docum_Internalname ;
   private String lblTextblocknro_docum_Jsonclick ;
   private String edtnro_docum_Internalname ;
   private String edtnro_docum_Jsonclick ;
   private String lblTextblockserie_docum_Internalname ;
   private String lblTextblockserie_docum_Jsonclick ;
   private String edtserie_docum_Internalname ;
   private String edtserie_docum_Jsonclick ;
   private String lblTextblockxml_Internalname ;
   private String lblTextblockxml_Jsonclick ;
   private String edtxml_Internalname ;
   private String lblTextblockestado_resg_Internalname ;
   private String lblTextblockestado_resg_Jsonclick ;
   private String edtestado_resg_Internalname ;
   private String edtestado_resg_Jsonclick ;
   private String lblTextblockpdf_Internalname ;
   private String lblTextblockpdf_Jsonclick ;
   private String edtpdf_Internalname ;
   private String edtpdf_Jsonclick ;
   private String lblTextblockobservaciones_Internalname ;
   private String lblTextblockobservaciones_Jsonclick ;
   private String edtobservaciones_Internalname ;
   private String lblTextblockadenda_Internalname ;
   private String lblTextblockadenda_Jsonclick ;
   private String edtadenda_Internalname ;
   private String lblTextblocknro_dgi_Internalname ;
   private String lblTextblocknro_dgi_Jsonclick ;
   private String edtnro_dgi_Internalname ;
   private String edtnro_dgi_Jsonclick ;
   private String lblTextblockformulario_Internalname ;
   private String lblTextblockformulario_Jsonclick ;
   private String edtformulario_Internalname ;
   private String edtformulario_Jsonclick ;
   private String lblTextblockusuario_mod_Internalname ;
   private String lblTextblockusuario_mod_Jsonclick ;
   private String edtusuario_mod_Internalname ;
   private String edtusuario_mod_Jsonclick ;
   private String lblTextblockfecha_mod_Internalname ;
   private String lblTextblockfecha_mod_Jsonclick ;
   private String edtfecha_mod_Internalname ;
   private String edtfecha_mod_Jsonclick ;
   private String lblTextblockterminal_mod_Internalname ;
   private String lblTextblockterminal_mod_Jsonclick ;
   private String edtterminal_mod_Internalname ;
   private String edtterminal_mod_Jsonclick ;
   private String lblTextblockoperacion_mod_Internalname ;
   private String lblTextblockoperacion_mod_Jsonclick ;
   private String edtoperacion_mod_Internalname ;
   private String edtoperacion_mod_Jsonclick ;
   private String lblTextblockestado_registro_Internalname ;
   private String lblTextblockestado_registro_Jsonclick ;
   private String edtestado_registro_Internalname ;
   private String edtestado_registro_Jsonclick ;
   private String lblTextblockid_modelo_Internalname ;
   private String lblTextblockid_modelo_Jsonclick ;
   private String edtid_modelo_Internalname ;
   private String edtid_modelo_Jsonclick ;
   private String lblTextblockpdf_resg_Internalname ;
   private String lblTextblockpdf_resg_Jsonclick ;
   private String edtpdf_resg_Internalname ;
   private String edtpdf_resg_Jsonclick ;
   private String imgBtn_first_Internalname ;
   private String imgBtn_first_Jsonclick ;
   private String imgBtn_first_separator_Internalname ;
   private String imgBtn_first_separator_Jsonclick ;
   private String imgBtn_previous_Internalname ;
   private String imgBtn_previous_Jsonclick ;
   private String imgBtn_previous_separator_Internalname ;
   private String imgBtn_previous_separator_Jsonclick ;
   private String imgBtn_next_Internalname ;
   private String imgBtn_next_Jsonclick ;
   private String imgBtn_next_separator_Internalname ;
   private String imgBtn_next_separator_Jsonclick ;
   private String imgBtn_last_Internalname ;
   private String imgBtn_last_Jsonclick ;
   private String imgBtn_last_separator_Internalname ;
   private String imgBtn_last_separator_Jsonclick ;
   private String imgBtn_select_Internalname ;
   private String imgBtn_select_Jsonclick ;
   private String imgBtn_select_separator_Internalname ;
   private String imgBtn_select_separator_Jsonclick ;
   private String imgBtn_enter2_Internalname ;
   private String imgBtn_enter2_Jsonclick ;
   private String imgBtn_enter2_separator_Internalname ;
   private String imgBtn_enter2_separator_Jsonclick ;
   private String imgBtn_cancel2_Internalname ;
   private String imgBtn_cancel2_Jsonclick ;
   private String imgBtn_cancel2_separator_Internalname ;
   private String imgBtn_cancel2_separator_Jsonclick ;
   private String imgBtn_delete2_Internalname ;
   private String imgBtn_delete2_Jsonclick ;
   private String imgBtn_delete2_separator_Internalname ;
   private String imgBtn_delete2_separator_Jsonclick ;
   private String bttBtn_enter_Internalname ;
   private String bttBtn_enter_Jsonclick ;
   private String bttBtn_cancel_Internalname ;
   private String bttBtn_cancel_Jsonclick ;
   private String bttBtn_delete_Internalname ;
   private String bttBtn_delete_Jsonclick ;
   private String divSectiontoolbar_Internalname ;
   private String tblTabletoolbar_Internalname ;
   private String tblTable2_Internalname ;
   private String tblTable1_Internalname ;
   private String grpGroupdata_Internalname ;
   private String tblTablemain_Internalname ;
   private bool Gx_longc ;
   /// <summary>
   /// True means the column is null and is bound as NULL when the row is written.
   /// </summary>
   private bool n592nro_docum ;
   private bool n593serie_docum ;
   private bool n594xml ;
   private bool n595estado_resg ;
   private bool n596pdf ;
   private bool n597observaciones ;
   private bool n598adenda ;
   private bool n599nro_dgi ;
   private bool n606id_modelo ;
   private bool n607pdf_resg ;
   /// <summary>
   /// An empty date-time is represented by DateTime.MinValue, which InitializeNonKey16115 assigns.
   /// </summary>
   private DateTime A602fecha_mod ;
   private DateTime Z602fecha_mod ;
   /// <summary>
   /// One-element buffers named after the cursor they receive, T00164 for cursor 2 and so on.
   /// getResults writes each column into slot 0 of its buffer, and the page reads [0] right after
   /// executing.
   /// </summary>
   private int[] T00162_A588nro_trans ;
   private int[] T00162_A592nro_docum ;
   private int[] T00162_A606id_modelo ;
   private int[] T00163_A588nro_trans ;
   private int[] T00163_A592nro_docum ;
   private int[] T00163_A606id_modelo ;
   private int[] T00164_A588nro_trans ;
   private int[] T00164_A592nro_docum ;
   private int[] T00164_A606id_modelo ;
   private int[] T00168_A588nro_trans ;
   private int[] T00168_A592nro_docum ;
   private int[] T00168_A606id_modelo ;
   private int[] T00165_A588nro_trans ;
   private int[] T00166_A588nro_trans ;
   private int[] T00167_A588nro_trans ;
   private int[] T001614_A588nro_trans ;
   private short[] T00162_A591linea ;
   private short[] T00163_A591linea ;
   private short[] T00164_A591linea ;
   private short[] T00168_A591linea ;
   private short[] T00165_A591linea ;
   private short[] T00166_A591linea ;
   private short[] T00167_A591linea ;
   private short[] T001614_A591linea ;
   private string[] T00162_A589seccion ;
   private string[] T00162_A590bloque ;
   private string[] T00162_A593serie_docum ;
   private string[] T00162_A594xml ;
   private string[] T00162_A595estado_resg ;
   private string[] T00162_A597observaciones ;
   private string[] T00162_A598adenda ;
   private string[] T00162_A599nro_dgi ;
   private string[] T00162_A600formulario ;
   private string[] T00162_A601usuario_mod ;
   private string[] T00162_A603terminal_mod ;
   private string[] T00162_A604operacion_mod ;
   private string[] T00162_A605estado_registro ;
   private string[] T00162_A596pdf ;
   private string[] T00162_A607pdf_resg ;
   private string[] T00163_A589seccion ;
   private string[] T00163_A590bloque ;
   private string[] T00163_A593serie_docum ;
   private string[] T00163_A594xml ;
   private string[] T00163_A595estado_resg ;
   private string[] T00163_A597observaciones ;
   private string[] T00163_A598adenda ;
   private string[] T00163_A599nro_dgi ;
   private string[] T00163_A600formulario ;
   private string[] T00163_A601usuario_mod ;
   private string[] T00163_A603terminal_mod ;
   private string[] T00163_A604operacion_mod ;
   private string[] T00163_A605estado_registro ;
   private string[] T00163_A596pdf ;
   private string[] T00163_A607pdf_resg ;
   private string[] T00164_A589seccion ;
   private string[] T00164_A590bloque ;
   private string[] T00164_A593serie_docum ;
   private string[] T00164_A594xml ;
   private string[] T00164_A595estado_resg ;
   private string[] T00164_A597observaciones ;
   private string[] T00164_A598adenda ;
   private string[] T00164_A599nro_dgi ;
   private string[] T00164_A600formulario ;
   private string[] T00164_A601usuario_mod ;
   private string[] T00164_A603terminal_mod ;
   private string[] T00164_A604operacion_mod ;
   private string[] T00164_A605estado_registro ;
   private string[] T00164_A596pdf ;
   private string[] T00164_A607pdf_resg ;
   private string[] T00168_A589seccion ;
   private string[] T00168_A590bloque ;
   private string[] T00168_A593serie_docum ;
   private string[] T00168_A594xml ;
   private string[] T00168_A595estado_resg ;
   private string[] T00168_A597observaciones ;
   private string[] T00168_A598adenda ;
   private string[] T00168_A599nro_dgi ;
   private string[] T00168_A600formulario ;
   private string[] T00168_A601usuario_mod ;
   private string[] T00168_A603terminal_mod ;
   private string[] T00168_A604operacion_mod ;
   private string[] T00168_A605estado_registro ;
   private string[] T00168_A596pdf ;
   private string[] T00168_A607pdf_resg ;
   private string[] T00165_A589seccion ;
   private string[] T00165_A590bloque ;
   private string[] T00166_A589seccion ;
   private string[] T00166_A590bloque ;
   private string[] T00167_A589seccion ;
   private string[] T00167_A590bloque ;
   private string[] T001614_A589seccion ;
   private string[] T001614_A590bloque ;
   private bool[] T00162_n592nro_docum ;
   private bool[] T00162_n593serie_docum ;
   private bool[] T00162_n594xml ;
   private bool[] T00162_n595estado_resg ;
   private bool[] T00162_n597observaciones ;
   private bool[] T00162_n598adenda ;
   private bool[] T00162_n599nro_dgi ;
   private bool[] T00162_n606id_modelo ;
   private bool[] T00162_n596pdf ;
   private bool[] T00162_n607pdf_resg ;
   private bool[] T00163_n592nro_docum ;
   private bool[] T00163_n593serie_docum ;
   private bool[] T00163_n594xml ;
   private bool[] T00163_n595estado_resg ;
   private bool[] T00163_n597observaciones ;
   private bool[] T00163_n598adenda ;
   private bool[] T00163_n599nro_dgi ;
   private bool[] T00163_n606id_modelo ;
   private bool[] T00163_n596pdf ;
   private bool[] T00163_n607pdf_resg ;
   private bool[] T00164_n592nro_docum ;
   private bool[] T00164_n593serie_docum ;
   private bool[] T00164_n594xml ;
   private bool[] T00164_n595estado_resg ;
   private bool[] T00164_n597observaciones ;
   private bool[] T00164_n598adenda ;
   private bool[] T00164_n599nro_dgi ;
   private bool[] T00164_n606id_modelo ;
   private bool[] T00164_n596pdf ;
   private bool[] T00164_n607pdf_resg ;
   private bool[] T00168_n592nro_docum ;
   private bool[] T00168_n593serie_docum ;
   private bool[] T00168_n594xml ;
   private bool[] T00168_n595estado_resg ;
   private bool[] T00168_n597observaciones ;
   private bool[] T00168_n598adenda ;
   private bool[] T00168_n599nro_dgi ;
   private bool[] T00168_n606id_modelo ;
   private bool[] T00168_n596pdf ;
   private bool[] T00168_n607pdf_resg ;
   private DateTime[] T00162_A602fecha_mod ;
   private DateTime[] T00163_A602fecha_mod ;
   private DateTime[] T00164_A602fecha_mod ;
   private DateTime[] T00168_A602fecha_mod ;
   /// <summary>
   /// Set in webExecute; its webExecute runs the page with this form as its data area.
   /// </summary>
   private GXMasterPage MasterPageObj ;
   private GeneXus.Http.GXWebForm Form ;
   /// <summary>
   /// Temporary file object used in standaloneStartupServer to check and set the extension of each
   /// uploaded PDF.
   /// </summary>
   private GxFile gxblobfileaux ;
   private GeneXus.Utils.GxUnknownObjectCollection isValidOutput ;
   /// <summary>
   /// The "DalriTec" data store chosen in the constructor.
   /// </summary>
   private IGxDataStore dsDalriTec ;
   /// <summary>
   /// Runs the statements of ixnoza__couldapp by cursor index; execute, getStatus, readNext and
   /// close all take that index.
   /// </summary>
   private DataStoreProvider pr_dalritec ;
}

   /// <summary>
   /// Describes the "DalriTec" statements used by the page class. It supplies a cursor list whose
   /// positions are the indexes passed to execute, and maps parameters in and columns out for each
   /// index. The page's execute(1) through execute(4) reach the second through fifth entries,
   /// T00163 to T00166, so reordering the list or the switch cases changes which SQL each page call
   /// runs.
   /// </summary>
   public class ixnoza__couldapp : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Must match the store name that the page's constructor looks up.
      /// </summary>
      public String getDataStoreName( )
      {
         return "DalriTec";
      }

      /// <summary>
      /// Wraps each definition in a cursor of the right kind: SELECTs at indexes 0-6 and 12 become
      /// ForEachCursor, and the insert, updates and delete at 7-11 become UpdateCursor. Array
      /// position must equal definition position.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds the table of SQL statements with their parameter lists the first time it is needed.
    /// Each statement binds named ":parameter" placeholders in the order of its parameter array,
    /// and setParameters fills them by that same position.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Later calls find def already set and return at once.
       if ( def == null )
       {
          // The four key parameters in key order, reused by every statement that selects, locks or
          // deletes by key. The two navigation statements compare the key as a row value, which is
          // ordered column by column the same way move_next's loop checks it.
          Object[] prmT00162 ;
          prmT00162 = new Object[] {
         new Object[] {"nro_trans",System.Data.DbType.Int32},
         new Object[] {"seccion",System.Data.DbType.StringFixedLength},
         new Object[] {"bloque",System.Data.DbType.StringFixedLength},
         new Object[] {"linea",System.Data.DbType.Int16}
          } ;
          // The insert binds all twenty columns in table order, with the two PDF columns typed
          // Binary.
          Object[] prmT001615 ;
          prmT001615 = new Object[] {
         new Object[] {"nro_trans",System.Data.DbType.Int32},
         new Object[] {"seccion",System.Data.DbType.StringFixedLength},
         new Object[] {"bloque",System.Data.DbType.StringFixedLength},
         new Object[] {"linea",System.Data.DbType.Int16},
         new Object[] {"nro_docum",System.Data.DbType.Int32},
         new Object[] {"serie_docum",System.Data.DbType.StringFixedLength},
         new Object[] {"xml",System.Data.DbType.String},
         new Object[] {"estado_resg",System.Data.DbType.StringFixedLength},
         new Object[] {"pdf",System.Data.DbType.Binary},
         new Object[] {"observaciones",System.Data.DbType.String},
         new Object[] {"adenda",System.Data.DbType.String},
         new Object[] {"nro_dgi",System.Data.DbType.StringFixedLength},
         new Object[] {"formulario",System.Data.DbType.StringFixedLength},
         new Object[] {"usuario_mod",System.Data.DbType.StringFixedLength},
         new Object[] {"fecha_mod",System.Data.DbType.DateTime},
         new Object[] {"terminal_mod",System.Data.DbType.StringFixedLength},
         new Object[] {"operacion_mod",System.Data.DbType.StringFixedLength},
         new Object[] {"estado_registro",System.Data.DbType.StringFixedLength},
         new Object[] {"id_modelo",System.Data.DbType.Int32},
         new Object[] {"pdf_resg",System.Data.DbType.Binary}
          } ;
          // The update sets the non-key, non-blob columns first and puts the four key values last
          // for the WHERE clause. The PDF columns are left out and updated by their own
          // statements.
          Object[] prmT001616 ;
          prmT001616 = new Object[] {
         new Object[] {"nro_docum",System.Data.DbType.Int32},
         new Object[] {"serie_docum",System.Data.DbType.StringFixedLength},
         new Object[] {"xml",System.Data.DbType.String},
         new Object[] {"estado_resg",System.Data.DbType.StringFixedLength},
         new Object[] {"observaciones",System.Data.DbType.String},
         new Object[] {"adenda",System.Data.DbType.String},
         new Object[] {"nro_dgi",System.Data.DbType.StringFixedLength},
         new Object[] {"formulario",System.Data.DbType.StringFixedLength},
         new Object[] {"usuario_mod",System.Data.DbType.StringFixedLength},
         new Object[] {"fecha_mod",System.Data.DbType.DateTime},
         new Object[] {"terminal_mod",System.Data.DbType.StringFixedLength},
         new Object[] {"operacion_mod",System.Data.DbType.StringFixedLength},
         new Object[] {"estado_registro",System.Data.DbType.StringFixedLength},
         new Object[] {"id_modelo",System.Data.DbType.Int32},
         new Object[] {"nro_trans",System.Data.DbType.Int32},
         new Object[] {"seccion",System.Data.DbType.StringFixedLength},
         new Object[] {"bloque",System.Data.DbType.StringFixedLength},
         new Object[] {"linea",System.Data.DbType.Int16}
          } ;
          // pdf is written alone, followed by the key.
          Object[] prmT001617 ;
          prmT001617 = new Object[] {
         new Object[] {"pdf",System.Data.DbType.Binary},
         new Object[] {"nro_trans",System.Data.DbType.Int32},
         new Object[] {"seccion",System.Data.DbType.StringFixedLength},
         new Object[] {"bloque",System.Data.DbType.StringFixedLength},
         new Object[] {"linea",System.Data.DbType.Int16}
          } ;
          // pdf_resg likewise, so either file can be replaced without rewriting the rest of the
          // row.
          Object[] prmT001618 ;
          prmT001618 = new Object[] {
         new Object[] {"pdf_resg",System.Data.DbType.Binary},
         new Object[] {"nro_trans",System.Data.DbType.Int32},
         new Object[] {"seccion",System.Data.DbType.StringFixedLength},
         new Object[] {"bloque",System.Data.DbType.StringFixedLength},
         new Object[] {"linea",System.Data.DbType.Int16}
          } ;
          // Empty because the full key scan has no WHERE clause.
          Object[] prmT001614 ;
          prmT001614 = new Object[] {
          } ;
          // Index by index: 0 selects the full row and locks it with FOR UPDATE; 1 and 2 select
          // the full row without a lock; 3 selects only the key; 4 gives greater keys ascending; 5
          // gives lesser keys descending; 6 locks with NOWAIT, which fails at once rather than
          // waiting on a row held by another transaction. Then 7 inserts, 8 updates, 9 and 10 set
          // the two PDFs, 11 deletes, and 12 lists every key in order.
          def= new CursorDef[] {
               new CursorDef("T00162", "SELECT nro_trans, seccion, bloque, linea, nro_docum, serie_docum, xml, estado_resg, observaciones, adenda, nro_dgi, formulario, usuario_mod, fecha_mod, terminal_mod, operacion_mod, estado_registro, id_modelo, pdf, pdf_resg FROM IXNOZA WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea FOR UPDATE",prmT00162)
              ,new CursorDef("T00163", "SELECT nro_trans, seccion, bloque, linea, nro_docum, serie_docum, xml, estado_resg, observaciones, adenda, nro_dgi, formulario, usuario_mod, fecha_mod, terminal_mod, operacion_mod, estado_registro, id_modelo, pdf, pdf_resg FROM IXNOZA WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea",prmT00162)
              ,new CursorDef("T00164", "SELECT nro_trans, seccion, bloque, linea, nro_docum, serie_docum, xml, estado_resg, observaciones, adenda, nro_dgi, formulario, usuario_mod, fecha_mod, terminal_mod, operacion_mod, estado_registro, id_modelo, pdf, pdf_resg FROM IXNOZA WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea",prmT00162)
              ,new CursorDef("T00165", "SELECT nro_trans, seccion, bloque, linea FROM IXNOZA WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea",prmT00162)
              ,new CursorDef("T00166", "SELECT nro_trans, seccion, bloque, linea FROM IXNOZA WHERE ( nro_trans, seccion, bloque, linea ) > ( :nro_trans, :seccion, :bloque, :linea ) ORDER BY nro_trans, seccion, bloque, linea",prmT00162)
              ,new CursorDef("T00167", "SELECT nro_trans, seccion, bloque, linea FROM IXNOZA WHERE ( nro_trans, seccion, bloque, linea ) < ( :nro_trans, :seccion, :bloque, :linea ) ORDER BY nro_trans DESC, seccion DESC, bloque DESC, linea DESC",prmT00162)
              ,new CursorDef("T00168", "SELECT nro_trans, seccion, bloque, linea, nro_docum, serie_docum, xml, estado_resg, observaciones, adenda, nro_dgi, formulario, usuario_mod, fecha_mod, terminal_mod, operacion_mod, estado_registro, id_modelo, pdf, pdf_resg FROM IXNOZA WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea FOR UPDATE NOWAIT",prmT00162)
              ,new CursorDef("T001615", "INSERT INTO IXNOZA(nro_trans, seccion, bloque, linea, nro_docum, serie_docum, xml, estado_resg, pdf, observaciones, adenda, nro_dgi, formulario, usuario_mod, fecha_mod, terminal_mod, operacion_mod, estado_registro, id_modelo, pdf_resg) VALUES(:nro_trans, :seccion, :bloque, :linea, :nro_docum, :serie_docum, :xml, :estado_resg, :pdf, :observaciones, :adenda, :nro_dgi, :formulario, :usuario_mod, :fecha_mod, :terminal_mod, :operacion_mod, :estado_registro, :id_modelo, :pdf_resg)",prmT001615)
              ,new CursorDef("T001616", "UPDATE IXNOZA SET nro_docum=:nro_docum, serie_docum=:serie_docum, xml=:xml, estado_resg=:estado_resg, observaciones=:observaciones, adenda=:adenda, nro_dgi=:nro_dgi, formulario=:formulario, usuario_mod=:usuario_mod, fecha_mod=:fecha_mod, terminal_mod=:terminal_mod, operacion_mod=:operacion_mod, estado_registro=:estado_registro, id_modelo=:id_modelo WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea",prmT001616)
              ,new CursorDef("T001617", "UPDATE IXNOZA SET pdf=:pdf WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea",prmT001617)
              ,new CursorDef("T001618", "UPDATE IXNOZA SET pdf_resg=:pdf_resg WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea",prmT001618)
              ,new CursorDef("T001619", "DELETE FROM IXNOZA WHERE nro_trans = :nro_trans AND seccion = :seccion AND bloque = :bloque AND linea = :linea",prmT00162)
              ,new CursorDef("T001614", "SELECT nro_trans, seccion, bloque, linea FROM IXNOZA ORDER BY nro_trans, seccion, bloque, linea",prmT001614)
          };
       }
    }

    /// <summary>
    /// Copies the current result row of a cursor into the caller's buffers, chosen by cursor index.
    /// Column ordinals follow the SELECT list starting at 1. Each nullable column is followed by a
    /// slot holding wasNull for it.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Full-row cursors fill thirty slots: twenty columns plus a null flag for each of the
             // ten nullable ones. Fixed strings are read at widths 10 or 20. The two PDF columns
             // are written to files with a "tmp" extension, which standaloneStartupServer checks
             // when handling uploads.
             case 0 :
             case 1 :
             case 2 :
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 10) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 10) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((string[]) buf[8])[0] = rslt.getLongVarchar(7) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(7);
                ((string[]) buf[10])[0] = rslt.getString(8, 20) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(8);
                ((string[]) buf[12])[0] = rslt.getLongVarchar(9) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((string[]) buf[14])[0] = rslt.getLongVarchar(10) ;
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((string[]) buf[16])[0] = rslt.getString(11, 20) ;
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                ((string[]) buf[18])[0] = rslt.getString(12, 20) ;
                ((string[]) buf[19])[0] = rslt.getString(13, 20) ;
                ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14) ;
                ((string[]) buf[21])[0] = rslt.getString(15, 20) ;
                ((string[]) buf[22])[0] = rslt.getString(16, 20) ;
                ((string[]) buf[23])[0] = rslt.getString(17, 20) ;
                ((int[]) buf[24])[0] = rslt.getInt(18) ;
                ((bool[]) buf[25])[0] = rslt.wasNull(18);
                ((string[]) buf[26])[0] = rslt.getBLOBFile(19, "tmp", "") ;
                ((bool[]) buf[27])[0] = rslt.wasNull(19);
                ((string[]) buf[28])[0] = rslt.getBLOBFile(20, "tmp", "") ;
                ((bool[]) buf[29])[0] = rslt.wasNull(20);
                // Each case returns on its own, so indexes 7 to 11, which return no rows, fall
                // through the switch untouched.
                return;
             // Key-only and navigation cursors fill just the four key slots, in key order.
             case 3 :
             case 4 :
             case 5 :
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 10) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 10) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                // Any other index leaves the buffers as they are.
                return;
       }
    }

    /// <summary>
    /// Binds the caller's parameter array to a statement by cursor index, with statement positions
    /// counted from 1. Every nullable column is passed as a pair of slots: a null flag first, then
    /// the value, which is read only when the flag is false.
    /// </summary>
    public void setParameters( int cursor ,
                               IParameterSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Every statement keyed only by the four key columns binds them at positions 1 to 4
             // from slots 0 to 3.
             case 0 :
             case 1 :
             case 2 :
             case 3 :
             case 4 :
             case 5 :
             case 6 :
             case 11 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                return;
             // Insert: the key takes slots 0-3, then each later column uses a flag-and-value pair
             // or a single slot, depending on whether it is nullable, so the slot index runs ahead
             // of the parameter position.
             case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                // Example: parms[4] true binds NULL at position 5 and ignores parms[5]; parms[4]
                // false binds parms[5] as nro_docum.
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 5 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(5, (int)parms[5]);
                }
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 6 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(6, (String)parms[7]);
                }
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 7 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(7, (String)parms[9]);
                }
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 8 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(8, (String)parms[11]);
                }
                if ( (bool)parms[12] )
                {
                   stmt.setNull( 9 , SqlDbType.VarBinary );
                }
                else
                {
                   // The PDF goes in as a file path; SetParameterBlob binds that file's contents.
                   stmt.SetParameterBlob(9, (String)parms[13], false);
                }
                if ( (bool)parms[14] )
                {
                   stmt.setNull( 10 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(10, (String)parms[15]);
                }
                if ( (bool)parms[16] )
                {
                   stmt.setNull( 11 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(11, (String)parms[17]);
                }
                if ( (bool)parms[18] )
                {
                   stmt.setNull( 12 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(12, (String)parms[19]);
                }
                // formulario through estado_registro have no null flag and take one slot each, so
                // a blank value is bound as text rather than NULL.
                stmt.SetParameter(13, (String)parms[20]);
                stmt.SetParameter(14, (String)parms[21]);
                stmt.SetParameter(15, (DateTime)parms[22]);
                stmt.SetParameter(16, (String)parms[23]);
                stmt.SetParameter(17, (String)parms[24]);
                stmt.SetParameter(18, (String)parms[25]);
                // id_modelo and pdf_resg return to the flag-and-value pattern, ending at slot 29
                // for position 20.
                if ( (bool)parms[26] )
                {
                   stmt.setNull( 19 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(19, (int)parms[27]);
                }
                if ( (bool)parms[28] )
                {
                   stmt.setNull( 20 , SqlDbType.VarBinary );
                }
                else
                {
                   stmt.SetParameterBlob(20, (String)parms[29], false);
                }
                // The insert binds the same twenty positions as its parameter list, 1 to 20.
                return;
             // Update: the fourteen SET values come first, using flag pairs for the nullable
             // columns, and the key follows from slot 22 for the WHERE clause.
             case 8 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 2 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(2, (String)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 3 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(3, (String)parms[5]);
                }
                if ( (bool)parms[6] )
                {
                   stmt.setNull( 4 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(4, (String)parms[7]);
                }
                if ( (bool)parms[8] )
                {
                   stmt.setNull( 5 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(5, (String)parms[9]);
                }
                if ( (bool)parms[10] )
                {
                   stmt.setNull( 6 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(6, (String)parms[11]);
                }
                if ( (bool)parms[12] )
                {
                   stmt.setNull( 7 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameter(7, (String)parms[13]);
                }
                // As in the insert, these five text columns and fecha_mod are bound directly
                // without a null check.
                stmt.SetParameter(8, (String)parms[14]);
                stmt.SetParameter(9, (String)parms[15]);
                stmt.SetParameter(10, (DateTime)parms[16]);
                stmt.SetParameter(11, (String)parms[17]);
                stmt.SetParameter(12, (String)parms[18]);
                stmt.SetParameter(13, (String)parms[19]);
                if ( (bool)parms[20] )
                {
                   stmt.setNull( 14 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(14, (int)parms[21]);
                }
                // The key slots 22 to 25 bind positions 15 to 18, matching the WHERE placeholders
                // at the end of the update statement.
                stmt.SetParameter(15, (int)parms[22]);
                stmt.SetParameter(16, (String)parms[23]);
                stmt.SetParameter(17, (String)parms[24]);
                stmt.SetParameter(18, (short)parms[25]);
                return;
             // Both PDF updates share one layout: the blob flag and path in slots 0 and 1, then
             // the key in slots 2 to 5.
             case 9 :
             case 10 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.VarBinary );
                }
                else
                {
                   // A false flag binds the file at the given path as the new blob; a true flag
                   // stores NULL for that column.
                   stmt.SetParameterBlob(1, (String)parms[1], false);
                }
                stmt.SetParameter(2, (int)parms[2]);
                stmt.SetParameter(3, (String)parms[3]);
                stmt.SetParameter(4, (String)parms[4]);
                stmt.SetParameter(5, (short)parms[5]);
                return;
       }
    }

 }

}
