/*
 * Answers a client validation call for one record identified by transaction number, section, block
 * and line, then returns the record's state as JSON. Valid_Linea copies the posted values into the
 * page's A-prefixed fields and runs the load, draw and dynamic-action steps. It then serializes,
 * in a fixed order, the current values, the Z-prefixed values, the edit mode, button states and
 * the message list. initialize must run first, because it creates both the output collection
 * Valid_Linea appends to and the data store provider that CloseOpenCursors closes statements on.
 * cleanup flushes output and releases cursors, and releases connections only when this page is the
 * main program.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Programs {
    public partial class ixnoza : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Parameters are positional and map one-to-one onto the record's columns. The first four
        /// (GX_Parm1 to GX_Parm4) are the key fields, and GX_Parm4 is a short because the line
        /// field is short. A caller that shifts any argument puts every later value into the wrong
        /// field without any error, because many neighbours share the string type.
        /// </summary>
        public void Valid_Linea(int GX_Parm1 ,
                           string GX_Parm2 ,
                           string GX_Parm3 ,
                           short GX_Parm4 ,
                           int GX_Parm5 ,
                           string GX_Parm6 ,
                           string GX_Parm7 ,
                           string GX_Parm8 ,
                           string GX_Parm9 ,
                           string GX_Parm10 ,
                           string GX_Parm11 ,
                           string GX_Parm12 ,
                           string GX_Parm13 ,
                           string GX_Parm14 ,
                           DateTime GX_Parm15 ,
                           string GX_Parm16 ,
                           string GX_Parm17 ,
                           string GX_Parm18 ,
                           int GX_Parm19 ,
                           string GX_Parm20 )
        {
            A588nro_trans = GX_Parm1;
            A589seccion = GX_Parm2;
            A590bloque = GX_Parm3;
            A591linea = GX_Parm4;
            A592nro_docum = GX_Parm5;
            // Each nullable column has a paired n-flag. Clearing it right after the assignment
            // marks the column as holding a value rather than null, so even an empty string sent
            // by the client counts as present. Key, formulario and audit fields have no flag and
            // are assigned alone.
            n592nro_docum = false;
            A593serie_docum = GX_Parm6;
            n593serie_docum = false;
            A594xml = GX_Parm7;
            n594xml = false;
            A595estado_resg = GX_Parm8;
            n595estado_resg = false;
            A596pdf = GX_Parm9;
            n596pdf = false;
            A597observaciones = GX_Parm10;
            n597observaciones = false;
            A598adenda = GX_Parm11;
            n598adenda = false;
            A599nro_dgi = GX_Parm12;
            n599nro_dgi = false;
            A600formulario = GX_Parm13;
            A601usuario_mod = GX_Parm14;
            A602fecha_mod = GX_Parm15;
            A603terminal_mod = GX_Parm16;
            A604operacion_mod = GX_Parm17;
            A605estado_registro = GX_Parm18;
            A606id_modelo = GX_Parm19;
            n606id_modelo = false;
            A607pdf_resg = GX_Parm20;
            n607pdf_resg = false;
            // The handled flag is set before the screen steps run, so those steps treat this as a
            // request being processed, not a fresh page.
            context.wbHandled = 1;
            // These three run in this order on the values just assigned. Everything added to the
            // output below is read after they return, so any field they change is what the client
            // receives.
            AfterKeyLoadScreen( ) ;
            Draw();
            dynload_actions( ) ;
            if ( AnyError == 1 )
            {
            }
            // The client reads this collection by index, not by name. Adding, removing or
            // reordering any Add shifts the meaning of every later entry. NToC with length 9 and 0
            // decimals renders the number padded to nine characters, and LTrim drops the padding,
            // so 42 is sent as "42".
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A592nro_docum, 9, 0, ".", "")));
            // String fields are right-trimmed so fixed-length padding is not sent back; "ABC"
            // stored as "ABC   " goes out as "ABC".
            isValidOutput.Add(StringUtil.RTrim( A593serie_docum));
            isValidOutput.Add(StringUtil.RTrim( A594xml));
            isValidOutput.Add(StringUtil.RTrim( A595estado_resg));
            // Blob fields go out twice. The first entry is the path turned into a URL relative to
            // the application, which the page can link to. The next entry is the raw stored value,
            // which is kept for the round trip.
            isValidOutput.Add(context.PathToRelativeUrl( A596pdf));
            isValidOutput.Add(A596pdf);
            isValidOutput.Add(StringUtil.RTrim( A597observaciones));
            isValidOutput.Add(StringUtil.RTrim( A598adenda));
            isValidOutput.Add(StringUtil.RTrim( A599nro_dgi));
            isValidOutput.Add(StringUtil.RTrim( A600formulario));
            isValidOutput.Add(StringUtil.RTrim( A601usuario_mod));
            // The modification timestamp uses the picture "99/99/9999 99:99:99", giving date and
            // time to the second.
            isValidOutput.Add(context.localUtil.Format(A602fecha_mod, "99/99/9999 99:99:99"));
            isValidOutput.Add(StringUtil.RTrim( A603terminal_mod));
            isValidOutput.Add(StringUtil.RTrim( A604operacion_mod));
            isValidOutput.Add(StringUtil.RTrim( A605estado_registro));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( A606id_modelo, 9, 0, ".", "")));
            // Same pair as the pdf blob above: a relative URL first, then the raw value.
            isValidOutput.Add(context.PathToRelativeUrl( A607pdf_resg));
            isValidOutput.Add(A607pdf_resg);
            // File type and file name of the two upload controls follow the field values, pdf
            // first and then pdf_resg, matching the order of the blob fields.
            isValidOutput.Add(edtpdf_Filetype);
            isValidOutput.Add(edtpdf_Filename);
            isValidOutput.Add(edtpdf_resg_Filetype);
            isValidOutput.Add(edtpdf_resg_Filename);
            // The edit mode comes before the Z-prefixed copies, which hold the values as they were
            // before editing. The client needs both sets to detect changes. These numeric entries
            // pass "," as the separator, but with 0 decimals no separator appears, so 7 still
            // renders as "7".
            isValidOutput.Add(StringUtil.RTrim( Gx_mode));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z588nro_trans, 9, 0, ",", "")));
            isValidOutput.Add(StringUtil.RTrim( Z589seccion));
            isValidOutput.Add(StringUtil.RTrim( Z590bloque));
            // The line key is formatted with length 4 rather than 9, matching its short type.
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z591linea, 4, 0, ",", "")));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z592nro_docum, 9, 0, ",", "")));
            isValidOutput.Add(StringUtil.RTrim( Z593serie_docum));
            isValidOutput.Add(StringUtil.RTrim( Z594xml));
            isValidOutput.Add(StringUtil.RTrim( Z595estado_resg));
            // Unlike the A-prefixed blobs, the Z-prefixed blob values are sent only as a relative
            // URL, with no raw value after them.
            isValidOutput.Add(context.PathToRelativeUrl( Z596pdf));
            isValidOutput.Add(StringUtil.RTrim( Z597observaciones));
            isValidOutput.Add(StringUtil.RTrim( Z598adenda));
            isValidOutput.Add(StringUtil.RTrim( Z599nro_dgi));
            isValidOutput.Add(StringUtil.RTrim( Z600formulario));
            isValidOutput.Add(StringUtil.RTrim( Z601usuario_mod));
            // TToC with lengths 10 and 8 gives a ten-character date and an eight-character time.
            // It joins them with "/" inside the date, ":" inside the time and a space between, the
            // same layout as the Format picture used for the current value.
            isValidOutput.Add(context.localUtil.TToC( Z602fecha_mod, 10, 8, 0, 0, "/", ":", " "));
            isValidOutput.Add(StringUtil.RTrim( Z603terminal_mod));
            isValidOutput.Add(StringUtil.RTrim( Z604operacion_mod));
            isValidOutput.Add(StringUtil.RTrim( Z605estado_registro));
            isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( Z606id_modelo, 9, 0, ",", "")));
            isValidOutput.Add(context.PathToRelativeUrl( Z607pdf_resg));
            // Enabled states of the delete and confirm buttons let the client enable or disable
            // them to match what the screen steps decided.
            isValidOutput.Add(imgBtn_delete2_Enabled);
            isValidOutput.Add(imgBtn_enter2_Enabled);
            // The message list goes last as JavaScript source, so the client receives any messages
            // the screen steps raised. The earlier entries are still sent when AnyError is 1.
            isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
            // The collection is serialized to a single JSON array string and written as the whole
            // response body, with the JSON content type set after it.
            context.GX_webresponse.AddString(isValidOutput.ToJSonString());
            context.ResponseContentType( "application/json");
        }

        /// <summary>
        /// Buffered output is flushed before cursors close, so nothing already rendered is lost.
        /// Connections are closed only when IsMain is true. A page running inside another program
        /// therefore leaves the shared connections for its caller to close.
        /// </summary>
        public void cleanup( )
        {
            base.flushBuffer() ;
            CloseOpenCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
        }

        /// <summary>
        /// The numbers are statement positions in the array passed to the provider in initialize: 4
        /// is the T00166 group, 5 the T00167 group and 12 the T001614 group. Reordering that array
        /// without updating these numbers closes the wrong statements.
        /// </summary>
        protected void CloseOpenCursors( )
        {
            pr_dalritec.close(12);
            pr_dalritec.close(5);
            pr_dalritec.close(4);
        }

        /// <summary>
        /// Sets every string field to "" and every date to DateTime.MinValue, so no field is null
        /// when a screen step or Valid_Linea first reads it. It also allocates the one-element
        /// fetch buffers and builds the data store provider that reads into them. Valid_Linea and
        /// cleanup both depend on objects created here.
        /// </summary>
        public override void initialize( )
        {
        sPrefix = "";
        scmdbuf = "";
        gxfirstwebparm = "";
        gxfirstwebparm_bkp = "";
        GXKey = "";
        PreviousTooltip = "";
        PreviousCaption = "";
        // A new form object is created on each initialize, so nothing from a previous render
        // carries over.
        Form = new GeneXus.Http.GXWebForm();
        GX_FocusControl = "";
        sStyleString = "";
        ClassString = "";
        StyleString = "";
        TempTags = "";
        bttBtn_enter_Jsonclick = "";
        bttBtn_cancel_Jsonclick = "";
        bttBtn_delete_Jsonclick = "";
        lblTextblocknro_trans_Jsonclick = "";
        lblTextblockseccion_Jsonclick = "";
        A589seccion = "";
        lblTextblockbloque_Jsonclick = "";
        A590bloque = "";
        lblTextblocklinea_Jsonclick = "";
        lblTextblocknro_docum_Jsonclick = "";
        lblTextblockserie_docum_Jsonclick = "";
        A593serie_docum = "";
        lblTextblockxml_Jsonclick = "";
        A594xml = "";
        lblTextblockestado_resg_Jsonclick = "";
        A595estado_resg = "";
        lblTextblockpdf_Jsonclick = "";
        // The blob helper is rooted at the application's physical path, which is where the pdf and
        // pdf_resg files are resolved from.
        gxblobfileaux = new GxFile(context.GetPhysicalPath());
        A596pdf = "";
        lblTextblockobservaciones_Jsonclick = "";
        A597observaciones = "";
        lblTextblockadenda_Jsonclick = "";
        A598adenda = "";
        lblTextblocknro_dgi_Jsonclick = "";
        A599nro_dgi = "";
        lblTextblockformulario_Jsonclick = "";
        A600formulario = "";
        lblTextblockusuario_mod_Jsonclick = "";
        A601usuario_mod = "";
        lblTextblockfecha_mod_Jsonclick = "";
        // DateTime.MinValue serves as the empty date for the timestamp. Z602fecha_mod below is
        // reset to the same value.
        A602fecha_mod = DateTime.MinValue;
        lblTextblockterminal_mod_Jsonclick = "";
        A603terminal_mod = "";
        lblTextblockoperacion_mod_Jsonclick = "";
        A604operacion_mod = "";
        lblTextblockestado_registro_Jsonclick = "";
        A605estado_registro = "";
        lblTextblockid_modelo_Jsonclick = "";
        lblTextblockpdf_resg_Jsonclick = "";
        A607pdf_resg = "";
        imgBtn_first_Jsonclick = "";
        imgBtn_first_separator_Jsonclick = "";
        imgBtn_previous_Jsonclick = "";
        imgBtn_previous_separator_Jsonclick = "";
        imgBtn_next_Jsonclick = "";
        imgBtn_next_separator_Jsonclick = "";
        imgBtn_last_Jsonclick = "";
        imgBtn_last_separator_Jsonclick = "";
        imgBtn_select_Jsonclick = "";
        imgBtn_select_separator_Jsonclick = "";
        imgBtn_enter2_Jsonclick = "";
        imgBtn_enter2_separator_Jsonclick = "";
        imgBtn_cancel2_Jsonclick = "";
        imgBtn_cancel2_separator_Jsonclick = "";
        imgBtn_delete2_Jsonclick = "";
        imgBtn_delete2_separator_Jsonclick = "";
        // Z-prefixed fields start out matching the empty A-prefixed defaults, so a fresh page
        // shows no difference between old and current values.
        Z589seccion = "";
        Z590bloque = "";
        Z593serie_docum = "";
        Z594xml = "";
        Z595estado_resg = "";
        Z597observaciones = "";
        Z598adenda = "";
        Z599nro_dgi = "";
        Z600formulario = "";
        Z601usuario_mod = "";
        Z602fecha_mod = DateTime.MinValue;
        Z603terminal_mod = "";
        Z604operacion_mod = "";
        Z605estado_registro = "";
        Gx_mode = "";
        sEvt = "";
        EvtGridId = "";
        EvtRowId = "";
        sEvtType = "";
        Z596pdf = "";
        Z607pdf_resg = "";
        // Each fetch buffer is a one-element array, sized for one row at a time. Every nullable
        // column has a matching bool array that carries its null flag alongside the value.
        T00164_A588nro_trans = new int[1] ;
        T00164_A589seccion = new string[] {""} ;
        T00164_A590bloque = new string[] {""} ;
        T00164_A591linea = new short[1] ;
        T00164_A592nro_docum = new int[1] ;
        T00164_n592nro_docum = new bool[] {false} ;
        T00164_A593serie_docum = new string[] {""} ;
        T00164_n593serie_docum = new bool[] {false} ;
        T00164_A594xml = new string[] {""} ;
        T00164_n594xml = new bool[] {false} ;
        T00164_A595estado_resg = new string[] {""} ;
        T00164_n595estado_resg = new bool[] {false} ;
        T00164_A597observaciones = new string[] {""} ;
        T00164_n597observaciones = new bool[] {false} ;
        T00164_A598adenda = new string[] {""} ;
        T00164_n598adenda = new bool[] {false} ;
        T00164_A599nro_dgi = new string[] {""} ;
        T00164_n599nro_dgi = new bool[] {false} ;
        T00164_A600formulario = new string[] {""} ;
        T00164_A601usuario_mod = new string[] {""} ;
        T00164_A602fecha_mod = new DateTime[] {DateTime.MinValue} ;
        T00164_A603terminal_mod = new string[] {""} ;
        T00164_A604operacion_mod = new string[] {""} ;
        T00164_A605estado_registro = new string[] {""} ;
        T00164_A606id_modelo = new int[1] ;
        T00164_n606id_modelo = new bool[] {false} ;
        T00164_A596pdf = new string[] {""} ;
        T00164_n596pdf = new bool[] {false} ;
        T00164_A607pdf_resg = new string[] {""} ;
        T00164_n607pdf_resg = new bool[] {false} ;
        // This buffer set holds only the four key columns. It is group 3 in the provider array,
        // whose statement returns keys and no data fields.
        T00165_A588nro_trans = new int[1] ;
        T00165_A589seccion = new string[] {""} ;
        T00165_A590bloque = new string[] {""} ;
        T00165_A591linea = new short[1] ;
        // Group 1 in the provider array, with the same thirty buffers as groups 0, 2 and 6.
        T00163_A588nro_trans = new int[1] ;
        T00163_A589seccion = new string[] {""} ;
        T00163_A590bloque = new string[] {""} ;
        T00163_A591linea = new short[1] ;
        T00163_A592nro_docum = new int[1] ;
        T00163_n592nro_docum = new bool[] {false} ;
        T00163_A593serie_docum = new string[] {""} ;
        T00163_n593serie_docum = new bool[] {false} ;
        T00163_A594xml = new string[] {""} ;
        T00163_n594xml = new bool[] {false} ;
        T00163_A595estado_resg = new string[] {""} ;
        T00163_n595estado_resg = new bool[] {false} ;
        T00163_A597observaciones = new string[] {""} ;
        T00163_n597observaciones = new bool[] {false} ;
        T00163_A598adenda = new string[] {""} ;
        T00163_n598adenda = new bool[] {false} ;
        T00163_A599nro_dgi = new string[] {""} ;
        T00163_n599nro_dgi = new bool[] {false} ;
        T00163_A600formulario = new string[] {""} ;
        T00163_A601usuario_mod = new string[] {""} ;
        T00163_A602fecha_mod = new DateTime[] {DateTime.MinValue} ;
        T00163_A603terminal_mod = new string[] {""} ;
        T00163_A604operacion_mod = new string[] {""} ;
        T00163_A605estado_registro = new string[] {""} ;
        T00163_A606id_modelo = new int[1] ;
        T00163_n606id_modelo = new bool[] {false} ;
        T00163_A596pdf = new string[] {""} ;
        T00163_n596pdf = new bool[] {false} ;
        T00163_A607pdf_resg = new string[] {""} ;
        T00163_n607pdf_resg = new bool[] {false} ;
        // The saved mode string starts empty.
        sMode115 = "";
        T00166_A588nro_trans = new int[1] ;
        T00166_A589seccion = new string[] {""} ;
        T00166_A590bloque = new string[] {""} ;
        T00166_A591linea = new short[1] ;
        T00167_A588nro_trans = new int[1] ;
        T00167_A589seccion = new string[] {""} ;
        T00167_A590bloque = new string[] {""} ;
        T00167_A591linea = new short[1] ;
        // Group 0 in the provider array. Its buffers follow the same column and flag order as the
        // other full-row groups.
        T00162_A588nro_trans = new int[1] ;
        T00162_A589seccion = new string[] {""} ;
        T00162_A590bloque = new string[] {""} ;
        T00162_A591linea = new short[1] ;
        T00162_A592nro_docum = new int[1] ;
        T00162_n592nro_docum = new bool[] {false} ;
        T00162_A593serie_docum = new string[] {""} ;
        T00162_n593serie_docum = new bool[] {false} ;
        T00162_A594xml = new string[] {""} ;
        T00162_n594xml = new bool[] {false} ;
        T00162_A595estado_resg = new string[] {""} ;
        T00162_n595estado_resg = new bool[] {false} ;
        T00162_A597observaciones = new string[] {""} ;
        T00162_n597observaciones = new bool[] {false} ;
        T00162_A598adenda = new string[] {""} ;
        T00162_n598adenda = new bool[] {false} ;
        T00162_A599nro_dgi = new string[] {""} ;
        T00162_n599nro_dgi = new bool[] {false} ;
        T00162_A600formulario = new string[] {""} ;
        T00162_A601usuario_mod = new string[] {""} ;
        T00162_A602fecha_mod = new DateTime[] {DateTime.MinValue} ;
        T00162_A603terminal_mod = new string[] {""} ;
        T00162_A604operacion_mod = new string[] {""} ;
        T00162_A605estado_registro = new string[] {""} ;
        T00162_A606id_modelo = new int[1] ;
        T00162_n606id_modelo = new bool[] {false} ;
        T00162_A596pdf = new string[] {""} ;
        T00162_n596pdf = new bool[] {false} ;
        T00162_A607pdf_resg = new string[] {""} ;
        T00162_n607pdf_resg = new bool[] {false} ;
        // Group 6, the last full-row group before the run of groups with no output buffers.
        T00168_A588nro_trans = new int[1] ;
        T00168_A589seccion = new string[] {""} ;
        T00168_A590bloque = new string[] {""} ;
        T00168_A591linea = new short[1] ;
        T00168_A592nro_docum = new int[1] ;
        T00168_n592nro_docum = new bool[] {false} ;
        T00168_A593serie_docum = new string[] {""} ;
        T00168_n593serie_docum = new bool[] {false} ;
        T00168_A594xml = new string[] {""} ;
        T00168_n594xml = new bool[] {false} ;
        T00168_A595estado_resg = new string[] {""} ;
        T00168_n595estado_resg = new bool[] {false} ;
        T00168_A597observaciones = new string[] {""} ;
        T00168_n597observaciones = new bool[] {false} ;
        T00168_A598adenda = new string[] {""} ;
        T00168_n598adenda = new bool[] {false} ;
        T00168_A599nro_dgi = new string[] {""} ;
        T00168_n599nro_dgi = new bool[] {false} ;
        T00168_A600formulario = new string[] {""} ;
        T00168_A601usuario_mod = new string[] {""} ;
        T00168_A602fecha_mod = new DateTime[] {DateTime.MinValue} ;
        T00168_A603terminal_mod = new string[] {""} ;
        T00168_A604operacion_mod = new string[] {""} ;
        T00168_A605estado_registro = new string[] {""} ;
        T00168_A606id_modelo = new int[1] ;
        T00168_n606id_modelo = new bool[] {false} ;
        T00168_A596pdf = new string[] {""} ;
        T00168_n596pdf = new bool[] {false} ;
        T00168_A607pdf_resg = new string[] {""} ;
        T00168_n607pdf_resg = new bool[] {false} ;
        // Group 12 holds only the four key columns. It is one of the statements that
        // CloseOpenCursors closes.
        T001614_A588nro_trans = new int[1] ;
        T001614_A589seccion = new string[] {""} ;
        T001614_A590bloque = new string[] {""} ;
        T001614_A591linea = new short[1] ;
        sDynURL = "";
        FormProcess = "";
        // Created once here. Valid_Linea only appends to it, so calling Valid_Linea before
        // initialize finds it null.
        isValidOutput = new GeneXus.Utils.GxUnknownObjectCollection();
        // The provider gets the context, an ixnoza__couldapp instance and one buffer group per
        // statement, indexed from 0. Each group lists column buffers followed by their null flags,
        // in one fixed order. Groups 0, 1, 2 and 6 carry all thirty buffers. Groups 3, 4, 5 and 12
        // carry only the key, and groups 7 to 11 are empty. A statement's position here is the
        // number used with close in CloseOpenCursors.
        pr_dalritec = new GeneXus.Data.NTier.DataStoreProvider(context, new ixnoza__couldapp(),
           new Object[][] {
               new Object[] {
               T00162_A588nro_trans, T00162_A589seccion, T00162_A590bloque, T00162_A591linea, T00162_A592nro_docum, T00162_n592nro_docum, T00162_A593serie_docum, T00162_n593serie_docum, T00162_A594xml, T00162_n594xml,
               T00162_A595estado_resg, T00162_n595estado_resg, T00162_A597observaciones, T00162_n597observaciones, T00162_A598adenda, T00162_n598adenda, T00162_A599nro_dgi, T00162_n599nro_dgi, T00162_A600formulario, T00162_A601usuario_mod,
               T00162_A602fecha_mod, T00162_A603terminal_mod, T00162_A604operacion_mod, T00162_A605estado_registro, T00162_A606id_modelo, T00162_n606id_modelo, T00162_A596pdf, T00162_n596pdf, T00162_A607pdf_resg, T00162_n607pdf_resg
               }
               , new Object[] {
               T00163_A588nro_trans, T00163_A589seccion, T00163_A590bloque, T00163_A591linea, T00163_A592nro_docum, T00163_n592nro_docum, T00163_A593serie_docum, T00163_n593serie_docum, T00163_A594xml, T00163_n594xml,
               T00163_A595estado_resg, T00163_n595estado_resg, T00163_A597observaciones, T00163_n597observaciones, T00163_A598adenda, T00163_n598adenda, T00163_A599nro_dgi, T00163_n599nro_dgi, T00163_A600formulario, T00163_A601usuario_mod,
               T00163_A602fecha_mod, T00163_A603terminal_mod, T00163_A604operacion_mod, T00163_A605estado_registro, T00163_A606id_modelo, T00163_n606id_modelo, T00163_A596pdf, T00163_n596pdf, T00163_A607pdf_resg, T00163_n607pdf_resg
               }
               , new Object[] {
               T00164_A588nro_trans, T00164_A589seccion, T00164_A590bloque, T00164_A591linea, T00164_A592nro_docum, T00164_n592nro_docum, T00164_A593serie_docum, T00164_n593serie_docum, T00164_A594xml, T00164_n594xml,
               T00164_A595estado_resg, T00164_n595estado_resg, T00164_A597observaciones, T00164_n597observaciones, T00164_A598adenda, T00164_n598adenda, T00164_A599nro_dgi, T00164_n599nro_dgi, T00164_A600formulario, T00164_A601usuario_mod,
               T00164_A602fecha_mod, T00164_A603terminal_mod, T00164_A604operacion_mod, T00164_A605estado_registro, T00164_A606id_modelo, T00164_n606id_modelo, T00164_A596pdf, T00164_n596pdf, T00164_A607pdf_resg, T00164_n607pdf_resg
               }
               , new Object[] {
               T00165_A588nro_trans, T00165_A589seccion, T00165_A590bloque, T00165_A591linea
               }
               , new Object[] {
               T00166_A588nro_trans, T00166_A589seccion, T00166_A590bloque, T00166_A591linea
               }
               , new Object[] {
               T00167_A588nro_trans, T00167_A589seccion, T00167_A590bloque, T00167_A591linea
               }
               , new Object[] {
               T00168_A588nro_trans, T00168_A589seccion, T00168_A590bloque, T00168_A591linea, T00168_A592nro_docum, T00168_n592nro_docum, T00168_A593serie_docum, T00168_n593serie_docum, T00168_A594xml, T00168_n594xml,
               T00168_A595estado_resg, T00168_n595estado_resg, T00168_A597observaciones, T00168_n597observaciones, T00168_A598adenda, T00168_n598adenda, T00168_A599nro_dgi, T00168_n599nro_dgi, T00168_A600formulario, T00168_A601usuario_mod,
               T00168_A602fecha_mod, T00168_A603terminal_mod, T00168_A604operacion_mod, T00168_A605estado_registro, T00168_A606id_modelo, T00168_n606id_modelo, T00168_A596pdf, T00168_n596pdf, T00168_A607pdf_resg, T00168_n607pdf_resg
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               T001614_A588nro_trans, T001614_A589seccion, T001614_A590bloque, T001614_A591linea
               }
            }
         );
        }
    }
}
