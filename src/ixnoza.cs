using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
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
   protected void DisableAttributes16115( )
   {
      edtnro_trans_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtnro_trans_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtnro_trans_Enabled), 5, 0)));
      edtseccion_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtseccion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtseccion_Enabled), 5, 0)));
      edtbloque_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtbloque_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtbloque_Enabled), 5, 0)));
      edtlinea_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtlinea_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtlinea_Enabled), 5, 0)));
      edtnro_docum_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtnro_docum_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtnro_docum_Enabled), 5, 0)));
      edtserie_docum_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtserie_docum_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtserie_docum_Enabled), 5, 0)));
      edtxml_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtxml_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtxml_Enabled), 5, 0)));
      edtestado_resg_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtestado_resg_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtestado_resg_Enabled), 5, 0)));
      edtpdf_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtpdf_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtpdf_Enabled), 5, 0)));
      edtobservaciones_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtobservaciones_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtobservaciones_Enabled), 5, 0)));
      edtadenda_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtadenda_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtadenda_Enabled), 5, 0)));
      edtnro_dgi_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtnro_dgi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtnro_dgi_Enabled), 5, 0)));
      edtformulario_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtformulario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtformulario_Enabled), 5, 0)));
      edtusuario_mod_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtusuario_mod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtusuario_mod_Enabled), 5, 0)));
      edtfecha_mod_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtfecha_mod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtfecha_mod_Enabled), 5, 0)));
      edtterminal_mod_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtterminal_mod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtterminal_mod_Enabled), 5, 0)));
      edtoperacion_mod_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtoperacion_mod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtoperacion_mod_Enabled), 5, 0)));
      edtestado_registro_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtestado_registro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtestado_registro_Enabled), 5, 0)));
      edtid_modelo_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtid_modelo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtid_modelo_Enabled), 5, 0)));
      edtpdf_resg_Enabled = 0;
      context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtpdf_resg_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtpdf_resg_Enabled), 5, 0)));
   }

   protected void assign_properties_default( )
   {
   }

   protected void ConfirmValues160( )
   {
   }

   public override void RenderHtmlHeaders( )
   {
      GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv);
   }

   public override void RenderHtmlOpenForm( )
   {
      context.WriteHtmlText( "<title>") ;
      context.SendWebValue( Form.Caption) ;
      context.WriteHtmlTextNl( "</title>") ;
      if ( StringUtil.Len( sDynURL) > 0 )
      {
         context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
      }
      define_styles( ) ;
      MasterPageObj.master_styles();
      if ( ! context.isSmartDevice( ) )
      {
         context.AddJavascriptSource("gxtimezone.js", "?"+context.GetBuildNumber( 80183));
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 80183));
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
      context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 80183));
      context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 80183));
      context.AddJavascriptSource("calendar-es.js", "?"+context.GetBuildNumber( 80183));
      context.WriteHtmlText( Form.Headerrawhtml) ;
      context.CloseHtmlHeader( ) ;
      FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
      context.WriteHtmlText( "<body") ;
      context.WriteHtmlText( " class=\"Form\" "+" style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+";");
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
      {
         context.WriteHtmlText( " background-image:url("+context.convertURL( Form.Background)+")");
      }
      context.WriteHtmlText( "\""+FormProcess+">") ;
      context.skipLines(1);
      context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" class=\"Form\" novalidate action=\""+formatLink("ixnoza.aspx")+"\">") ;
      GxWebStd.gx_hidden_field( context, "_EventName", "");
      GxWebStd.gx_hidden_field( context, "_EventGridId", "");
      GxWebStd.gx_hidden_field( context, "_EventRowId", "");
   }

   public override void RenderHtmlCloseForm( )
   {
      GxWebStd.gx_hidden_field( context, "Z588nro_trans", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z588nro_trans), 9, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z589seccion", StringUtil.RTrim( Z589seccion));
      GxWebStd.gx_hidden_field( context, "Z590bloque", StringUtil.RTrim( Z590bloque));
      GxWebStd.gx_hidden_field( context, "Z591linea", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z591linea), 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z592nro_docum", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z592nro_docum), 9, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z593serie_docum", StringUtil.RTrim( Z593serie_docum));
      GxWebStd.gx_hidden_field( context, "Z594xml", StringUtil.RTrim( Z594xml));
      GxWebStd.gx_hidden_field( context, "Z595estado_resg", StringUtil.RTrim( Z595estado_resg));
      GxWebStd.gx_hidden_field( context, "Z597observaciones", StringUtil.RTrim( Z597observaciones));
      GxWebStd.gx_hidden_field( context, "Z598adenda", StringUtil.RTrim( Z598adenda));
      GxWebStd.gx_hidden_field( context, "Z599nro_dgi", StringUtil.RTrim( Z599nro_dgi));
      GxWebStd.gx_hidden_field( context, "Z600formulario", StringUtil.RTrim( Z600formulario));
      GxWebStd.gx_hidden_field( context, "Z601usuario_mod", StringUtil.RTrim( Z601usuario_mod));
      GxWebStd.gx_hidden_field( context, "Z602fecha_mod", context.localUtil.TToC( Z602fecha_mod, 10, 8, 0, 0, "/", ":", " "));
      GxWebStd.gx_hidden_field( context, "Z603terminal_mod", StringUtil.RTrim( Z603terminal_mod));
      GxWebStd.gx_hidden_field( context, "Z604operacion_mod", StringUtil.RTrim( Z604operacion_mod));
      GxWebStd.gx_hidden_field( context, "Z605estado_registro", StringUtil.RTrim( Z605estado_registro));
      GxWebStd.gx_hidden_field( context, "Z606id_modelo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z606id_modelo), 9, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
      GxWebStd.gx_hidden_field( context, "gxBlobPDF", StringUtil.RTrim( A596pdf));
      GxWebStd.gx_hidden_field( context, "gxBlobPDF_RESG", StringUtil.RTrim( A607pdf_resg));
      GxWebStd.gx_hidden_field( context, "PDF_Filename", StringUtil.RTrim( edtpdf_Filename));
      GxWebStd.gx_hidden_field( context, "PDF_RESG_Filename", StringUtil.RTrim( edtpdf_resg_Filename));
      GxWebStd.gx_hidden_field( context, "PDF_Filetype", StringUtil.RTrim( edtpdf_Filetype));
      GxWebStd.gx_hidden_field( context, "PDF_RESG_Filetype", StringUtil.RTrim( edtpdf_resg_Filetype));
      GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
      SendAjaxEncryptionKey();
      SendComponentObjects();
      SendServerCommands();
      SendState();
      context.WriteHtmlTextNl( "</form>") ;
      include_jscripts( ) ;
   }

   public override short ExecuteStartEvent( )
   {
      standaloneStartup( ) ;
      gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
      return gxajaxcallmode ;
   }

   public override void RenderHtmlContent( )
   {
      Draw();
   }

   public override void DispatchEvents( )
   {
      Process();
   }

   public override bool HasEnterEvent( )
   {
      return true;
   }

   public override String GetPgmname( )
   {
      return "ixnoza" ;
   }

   public override String GetPgmdesc( )
   {
      return "ixnoza" ;
   }

   public override GeneXus.Http.GXWebForm GetForm( )
   {
      return Form ;
   }

   public override String GetSelfLink( )
   {
      return formatLink("ixnoza.aspx") ;
   }

   protected void InitializeNonKey16115( )
   {
      A592nro_docum = 0;
      n592nro_docum = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A592nro_docum", StringUtil.LTrim( StringUtil.Str( (decimal)(A592nro_docum), 9, 0)));
      n592nro_docum = (0==A592nro_docum) ? true : false;
      A593serie_docum = "";
      n593serie_docum = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A593serie_docum", A593serie_docum);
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
      A600formulario = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A600formulario", A600formulario);
      A601usuario_mod = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A601usuario_mod", A601usuario_mod);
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
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A606id_modelo", StringUtil.LTrim( StringUtil.Str( (decimal)(A606id_modelo), 9, 0)));
      n606id_modelo = (0==A606id_modelo) ? true : false;
      A607pdf_resg = "";
      n607pdf_resg = false;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A607pdf_resg", A607pdf_resg);
      n607pdf_resg = (String.IsNullOrEmpty(StringUtil.RTrim( A607pdf_resg)) ? true : false);
   }

   protected void InitAll16115( )
   {
      A588nro_trans = 0;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588nro_trans", StringUtil.LTrim( StringUtil.Str( (decimal)(A588nro_trans), 9, 0)));
      A589seccion = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589seccion", A589seccion);
      A590bloque = "";
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590bloque", A590bloque);
      A591linea = 0;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591linea", StringUtil.LTrim( StringUtil.Str( (decimal)(A591linea), 4, 0)));
      InitializeNonKey16115( ) ;
   }

   protected void StandaloneModalInsert( )
   {
   }

   protected void define_styles( )
   {
      AddStyleSheetFile("calendar-system.css", "?1346380");
      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+"10113242");
      idxLst = 1;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?"+"20226910555975");
         idxLst = (int)(idxLst+1);
      }
   }

   protected void include_jscripts( )
   {
      context.AddJavascriptSource("messages.spa.js", "?"+context.GetBuildNumber( 80183));
      context.AddJavascriptSource("ixnoza.js", "?"+"20226910555975");
   }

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
      bttBtn_enter_Internalname = "BTN_ENTER";
      bttBtn_cancel_Internalname = "BTN_CANCEL";
      bttBtn_delete_Internalname = "BTN_DELETE";
      tblTable1_Internalname = "TABLE1";
      grpGroupdata_Internalname = "GROUPDATA";
      tblTablemain_Internalname = "TABLEMAIN";
      Form.Internalname = "FORM";
   }

   public override void initialize_properties( )
   {
      init_default_properties( ) ;
      edtpdf_resg_Filename = "";
      edtpdf_Filename = "";
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Backcolor = 16777215;
      Form.Caption = "ixnoza";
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
      context.GX_msglist.DisplayMode = 1;
   }

   protected void dynload_actions( )
   {
   }

   protected void AfterKeyLoadScreen( )
   {
      IsConfirmed = 0;
      getEqualNoModal( ) ;
      GX_FocusControl = edtnro_docum_Internalname;
      context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
      standaloneNotModal( ) ;
      standaloneModal( ) ;
   }

}

}
