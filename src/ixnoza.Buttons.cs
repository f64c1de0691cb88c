/*
 * Implements the record navigation and maintenance actions of a web form over a table keyed by
 * nro_trans, seccion, bloque and linea, using the pr_dalritec data provider. The navigation
 * handlers move the four key fields with a scan or a previous/next lookup, then reload the full
 * record with getByPrimaryKey and re-run the standalone rules. btn_enter chooses insert, update or
 * delete by comparing the current key (A fields) with the key last loaded (Z fields) and by the
 * mode string Gx_mode. Insert16115, Update16115 and delete share one pipeline: rule hooks, an
 * optimistic concurrency check, the write cursor, then EndLevel16115, which commits or rolls back.
 * AnyError and RcdFound115 are shared flags that each step sets and later steps read, so one
 * failure skips the remaining writes and leads to a rollback. In these methods, each key or mode
 * assignment is followed by sending the new value to the client through ajax_rsp_assign_attri.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class ixnoza : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Finds the row before the current key in four-part key order (nro_trans, then seccion,
		/// then bloque, then linea). It opens cursor 5 with the current key and loads the first row
		/// that compares smaller. The key fields change only when such a row is found.
		/// </summary>
		protected void move_previous( )
		{
			// Cleared first, so callers see 0 whenever no earlier row is loaded.
			RcdFound115 = 0;
			/* Using cursor T00167 */
			pr_dalritec.execute(5, new Object[] {A588nro_trans, A589seccion, A590bloque, A591linea});
			// Because && binds tighter than ||, the condition is four OR-ed clauses that together
			// mean "row key is greater than the current key". For example, with the current key
			// (10,"A","B",5), the row (10,"A","B",7) is greater at linea and is skipped. seccion
			// and bloque are compared as strings through StrCmp.
			while ( (pr_dalritec.getStatus(5) != 101) && ( ( T00167_A588nro_trans[0] > A588nro_trans ) || ( T00167_A588nro_trans[0] == A588nro_trans ) && ( StringUtil.StrCmp(T00167_A589seccion[0], A589seccion) > 0 ) || ( StringUtil.StrCmp(T00167_A589seccion[0], A589seccion) == 0 ) && ( T00167_A588nro_trans[0] == A588nro_trans ) && ( StringUtil.StrCmp(T00167_A590bloque[0], A590bloque) > 0 ) || ( StringUtil.StrCmp(T00167_A590bloque[0], A590bloque) == 0 ) && ( StringUtil.StrCmp(T00167_A589seccion[0], A589seccion) == 0 ) && ( T00167_A588nro_trans[0] == A588nro_trans ) && ( T00167_A591linea[0] > A591linea ) ) )
			{
				pr_dalritec.readNext(5);
			}
			// A row whose key equals the current key is neither greater nor smaller. It stops the
			// loop above and also fails this test, so RcdFound115 stays 0.
			if ( (pr_dalritec.getStatus(5) != 101) && ( ( T00167_A588nro_trans[0] < A588nro_trans ) || ( T00167_A588nro_trans[0] == A588nro_trans ) && ( StringUtil.StrCmp(T00167_A589seccion[0], A589seccion) < 0 ) || ( StringUtil.StrCmp(T00167_A589seccion[0], A589seccion) == 0 ) && ( T00167_A588nro_trans[0] == A588nro_trans ) && ( StringUtil.StrCmp(T00167_A590bloque[0], A590bloque) < 0 ) || ( StringUtil.StrCmp(T00167_A590bloque[0], A590bloque) == 0 ) && ( StringUtil.StrCmp(T00167_A589seccion[0], A589seccion) == 0 ) && ( T00167_A588nro_trans[0] == A588nro_trans ) && ( T00167_A591linea[0] < A591linea ) ) )
			{
				A588nro_trans = T00167_A588nro_trans[0];
				// The number is formatted to nine positions with no decimals and left-trimmed
				// before it is sent, so the client receives text without padding.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588nro_trans", StringUtil.LTrim( StringUtil.Str( A588nro_trans, 9, 0)));
				A589seccion = T00167_A589seccion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589seccion", A589seccion);
				A590bloque = T00167_A590bloque[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590bloque", A590bloque);
				A591linea = T00167_A591linea[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591linea", StringUtil.LTrim( StringUtil.Str( A591linea, 4, 0)));
				RcdFound115 = 1;
			}
			// Cursor 5 is closed on both paths, whether or not a row was loaded.
			pr_dalritec.close(5);
		}

		/// <summary>
		/// Decides the action for the Enter button. The decision uses RcdFound115 as left by
		/// GetKey16115, whether the key still equals the loaded Z key, and Gx_mode.
		/// </summary>
		protected void btn_enter( )
		{
			nKeyPressed = 1;
			GetKey16115( ) ;
			if ( RcdFound115 == 1 )
			{
				// A row with this key exists but the form is inserting, so the request is refused
				// as a duplicate key and nothing is written.
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "NRO_TRANS");
					AnyError = 1;
					GX_FocusControl = edtnro_trans_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				}
				else
				{
					/* Check if record modified */
					if ( A588nro_trans != Z588nro_trans || StringUtil.StrCmp(A589seccion, Z589seccion) != 0 || StringUtil.StrCmp(A590bloque, Z590bloque) != 0 || A591linea != Z591linea )
					{
						// The key typed now belongs to another existing row. The loaded Z key is
						// copied back and the request is refused, so the write never reaches a row
						// other than the one loaded.
						A588nro_trans = Z588nro_trans;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588nro_trans", StringUtil.LTrim( StringUtil.Str( A588nro_trans, 9, 0)));
						A589seccion = Z589seccion;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589seccion", A589seccion);
						A590bloque = Z590bloque;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590bloque", A590bloque);
						A591linea = Z591linea;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591linea", StringUtil.LTrim( StringUtil.Str( A591linea, 4, 0)));
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "NRO_TRANS");
						AnyError = 1;
						GX_FocusControl = edtnro_trans_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						/* Update record */
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							// AfterTrn also runs at the end of btn_enter, so on this path it is
							// called twice.
							delete();
							AfterTrn( ) ;
							GX_FocusControl = edtnro_trans_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
						else
						{
							// A row was found, the key is unchanged and the mode is not DLT, so
							// the request is handled as an update.
							Gx_mode = "UPD";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
							Update16115( ) ;
							GX_FocusControl = edtnro_trans_Internalname;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			else
			{
				// No row has this key and the key differs from the loaded one, so it is treated as
				// a new record and inserted.
				if ( A588nro_trans != Z588nro_trans || StringUtil.StrCmp(A589seccion, Z589seccion) != 0 || StringUtil.StrCmp(A590bloque, Z590bloque) != 0 || A591linea != Z591linea )
				{
					Gx_mode = "INS";
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
					GX_FocusControl = edtnro_trans_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					/* Insert record */
					Insert16115( ) ;
					// When the insert fails, focus is cleared by sending an empty control name.
					if ( AnyError == 1 )
					{
						GX_FocusControl = "";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
				}
				else
				{
					// The key is unchanged but its row is gone while the form is in update mode,
					// so the record is reported as deleted.
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "NRO_TRANS");
						AnyError = 1;
						GX_FocusControl = edtnro_trans_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						Gx_mode = "INS";
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
						GX_FocusControl = edtnro_trans_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						/* Insert record */
						Insert16115( ) ;
						if ( AnyError == 1 )
						{
							GX_FocusControl = "";
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						}
					}
				}
			}
			// Runs on every branch above.
			AfterTrn( ) ;
		}

		/// <summary>
		/// Deletes the loaded record, but only if the key on screen still equals the loaded Z key.
		/// Otherwise the Z key is restored and GXM_getbeforedlt is reported.
		/// </summary>
		protected void btn_delete( )
		{
			if ( A588nro_trans != Z588nro_trans || StringUtil.StrCmp(A589seccion, Z589seccion) != 0 || StringUtil.StrCmp(A590bloque, Z590bloque) != 0 || A591linea != Z591linea )
			{
				A588nro_trans = Z588nro_trans;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588nro_trans", StringUtil.LTrim( StringUtil.Str( A588nro_trans, 9, 0)));
				A589seccion = Z589seccion;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589seccion", A589seccion);
				A590bloque = Z590bloque;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590bloque", A590bloque);
				A591linea = Z591linea;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591linea", StringUtil.LTrim( StringUtil.Str( A591linea, 4, 0)));
				GX_msglist.addItem(context.GetMessage( "GXM_getbeforedlt", ""), 1, "NRO_TRANS");
				AnyError = 1;
				GX_FocusControl = edtnro_trans_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			else
			{
				delete();
				AfterTrn( ) ;
				GX_FocusControl = edtnro_trans_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			}
			// After a failure the form is kept in update mode. After success, getByPrimaryKey
			// reloads whatever key delete left in place: the next record, or the cleared fields.
			if ( AnyError != 0 )
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			else
			{
				getByPrimaryKey( ) ;
			}
			// Runs on both paths, after the reload.
			CloseOpenCursors();
		}

		/// <summary>
		/// Looks up the typed key through getEqualNoModal. When RcdFound115 is 0, it reports the
		/// key as not found. In both cases focus moves to nro_docum and the standalone rules run.
		/// </summary>
		protected void btn_get( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			if ( RcdFound115 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "NRO_TRANS");
				AnyError = 1;
			}
			GX_FocusControl = edtnro_docum_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// ScanStart16115 loads the first row of cursor 12 into the key fields. The cursor is
		/// closed before getByPrimaryKey reads the full record for that key.
		/// </summary>
		protected void btn_first( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart16115( ) ;
			if ( RcdFound115 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtnro_docum_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd16115( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Because move_previous leaves the key fields untouched when nothing is found,
		/// getByPrimaryKey then reloads the same record that was shown.
		/// </summary>
		protected void btn_previous( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_previous( ) ;
			if ( RcdFound115 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtnro_docum_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Same flow as btn_previous, driven by move_next.
		/// </summary>
		protected void btn_next( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			move_next( ) ;
			if ( RcdFound115 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtnro_docum_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Walks cursor 12 to its end. ScanNext16115 overwrites the key only when it reads a row,
		/// so the key fields keep the last row read. With rows K1, K2 and K3, the loop ends after
		/// the failed fourth read with K3 loaded.
		/// </summary>
		protected void btn_last( )
		{
			nKeyPressed = 2;
			IsConfirmed = 0;
			ScanStart16115( ) ;
			if ( RcdFound115 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_norectobrow", ""), 0, "");
			}
			else
			{
				while ( RcdFound115 != 0 )
				{
					ScanNext16115( ) ;
				}
				Gx_mode = "UPD";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			}
			GX_FocusControl = edtnro_docum_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			ScanEnd16115( ) ;
			getByPrimaryKey( ) ;
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}

		/// <summary>
		/// Only re-reads the current key. Mode and messages are left untouched.
		/// </summary>
		protected void btn_select( )
		{
			getEqualNoModal( ) ;
		}

		/// <summary>
		/// Checks that the stored row still matches the values captured when it was loaded (Z
		/// fields). The check is skipped in insert mode. Cursor 6, opened here, is closed by
		/// EndLevel16115 in every mode except INS.
		/// </summary>
		protected void CheckOptimisticConcurrency16115( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T00168 */
				pr_dalritec.execute(6, new Object[] {A588nro_trans, A589seccion, A590bloque, A591linea});
				// Status 103 from cursor 6 is reported as a locked record.
				if ( (pr_dalritec.getStatus(6) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"IXNOZA"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries a mismatch through three condition groups. The groups
					// together compare the stored row's columns against the Z values.
					Gx_longc = false;
					// A row that is no longer found (status 101) counts the same as a changed row.
					if ( (pr_dalritec.getStatus(6) == 101) || (Z592nro_docum != T00168_A592nro_docum[0]) || ( StringUtil.StrCmp(Z593serie_docum, T00168_A593serie_docum[0]) != 0 ) || ( StringUtil.StrCmp(Z594xml, T00168_A594xml[0]) != 0 ) || ( StringUtil.StrCmp(Z595estado_resg, T00168_A595estado_resg[0]) != 0 ) || ( StringUtil.StrCmp(Z597observaciones, T00168_A597observaciones[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( StringUtil.StrCmp(Z598adenda, T00168_A598adenda[0]) != 0 ) || ( StringUtil.StrCmp(Z599nro_dgi, T00168_A599nro_dgi[0]) != 0 ) || ( StringUtil.StrCmp(Z600formulario, T00168_A600formulario[0]) != 0 ) || ( StringUtil.StrCmp(Z601usuario_mod, T00168_A601usuario_mod[0]) != 0 ) || ( Z602fecha_mod != T00168_A602fecha_mod[0] ) )
					{
						Gx_longc = true;
					}
					// Any mismatch found in the three groups produces GXM_waschg and sets
					// AnyError.
					if ( Gx_longc || ( StringUtil.StrCmp(Z603terminal_mod, T00168_A603terminal_mod[0]) != 0 ) || ( StringUtil.StrCmp(Z604operacion_mod, T00168_A604operacion_mod[0]) != 0 ) || ( StringUtil.StrCmp(Z605estado_registro, T00168_A605estado_registro[0]) != 0 ) || ( Z606id_modelo != T00168_A606id_modelo[0] ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new Object[] {"IXNOZA"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Runs the insert pipeline. Each stage runs only while AnyError is still 0, and
		/// EndLevel16115 then commits or rolls back the result.
		/// </summary>
		protected void Insert16115( )
		{
			BeforeValidate16115( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable16115( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM16115( 0) ;
				// btn_enter sets Gx_mode to INS before calling, so on those paths this check reads
				// nothing.
				CheckOptimisticConcurrency16115( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm16115( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert16115( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001615 */
							pr_dalritec.execute(7, new Object[] {A588nro_trans, A589seccion, A590bloque, A591linea, n592nro_docum, A592nro_docum, n593serie_docum, A593serie_docum, n594xml, A594xml, n595estado_resg, A595estado_resg, n596pdf, A596pdf, n597observaciones, A597observaciones, n598adenda, A598adenda, n599nro_dgi, A599nro_dgi, A600formulario, A601usuario_mod, A602fecha_mod, A603terminal_mod, A604operacion_mod, A605estado_registro, n606id_modelo, A606id_modelo, n607pdf_resg, A607pdf_resg});
							// The parameters pass each nullable column as its n flag followed by
							// its value. The cursor is closed before its status is read below.
							pr_dalritec.close(7);
							// The table is marked changed in the smart cache before the status
							// check, so this also happens when the insert is reported as a
							// duplicate.
							dsDalriTec.SmartCacheProvider.SetUpdated("IXNOZA");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_dalritec.getStatus(7) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), 0, "");
									ResetCaption160( ) ;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// When the concurrency check fails, the record is loaded again.
					Load16115( ) ;
				}
				EndLevel16115( ) ;
			}
			// Runs whether or not validation passed, after the commit or rollback.
			CloseExtendedTableCursors16115( ) ;
		}

		/// <summary>
		/// Same pipeline as Insert16115, without ZM16115. Cursor 8 writes the non-key columns and
		/// passes the four key values last to select the row. The pdf and pdf_resg columns are
		/// written afterwards by DeferredUpdate16115.
		/// </summary>
		protected void Update16115( )
		{
			BeforeValidate16115( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable16115( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency16115( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm16115( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate16115( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor T001616 */
							pr_dalritec.execute(8, new Object[] {n592nro_docum, A592nro_docum, n593serie_docum, A593serie_docum, n594xml, A594xml, n595estado_resg, A595estado_resg, n597observaciones, A597observaciones, n598adenda, A598adenda, n599nro_dgi, A599nro_dgi, A600formulario, A601usuario_mod, A602fecha_mod, A603terminal_mod, A604operacion_mod, A605estado_registro, n606id_modelo, A606id_modelo, A588nro_trans, A589seccion, A590bloque, A591linea});
							pr_dalritec.close(8);
							dsDalriTec.SmartCacheProvider.SetUpdated("IXNOZA");
							// Status 103 from the update cursor is reported as a locked record.
							if ( (pr_dalritec.getStatus(8) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new Object[] {"IXNOZA"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate16115( ) ;
							// After a lock error AnyError is 1, so the else branch adds GXM_unexp
							// as a second message.
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// A successful update reloads the record from the database
									// before the success message is added.
									getByPrimaryKey( ) ;
									GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), 0, "");
									ResetCaption160( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel16115( ) ;
			}
			CloseExtendedTableCursors16115( ) ;
		}

		/// <summary>
		/// Writes pdf and pdf_resg through two separate cursors, 9 and 10. Each cursor is keyed by
		/// the four key fields and runs only while AnyError is still 0.
		/// </summary>
		protected void DeferredUpdate16115( )
		{
			if ( AnyError == 0 )
			{
				/* Using cursor T001617 */
				pr_dalritec.execute(9, new Object[] {n596pdf, A596pdf, A588nro_trans, A589seccion, A590bloque, A591linea});
				pr_dalritec.close(9);
				dsDalriTec.SmartCacheProvider.SetUpdated("IXNOZA");
			}
			if ( AnyError == 0 )
			{
				/* Using cursor T001618 */
				pr_dalritec.execute(10, new Object[] {n607pdf_resg, A607pdf_resg, A588nro_trans, A589seccion, A590bloque, A591linea});
				pr_dalritec.close(10);
				dsDalriTec.SmartCacheProvider.SetUpdated("IXNOZA");
			}
		}

		/// <summary>
		/// Deletes the current row through cursor 11, then moves to the following record. If none
		/// is found, the fields are reset and the form switches to insert mode; otherwise that
		/// record is loaded in update mode.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			BeforeValidate16115( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency16115( ) ;
			}
			if ( AnyError == 0 )
			{
				// OnDeleteControls16115 only re-runs standaloneModal before the delete.
				OnDeleteControls16115( ) ;
				AfterConfirm16115( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete16115( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor T001619 */
						pr_dalritec.execute(11, new Object[] {A588nro_trans, A589seccion, A590bloque, A591linea});
						pr_dalritec.close(11);
						dsDalriTec.SmartCacheProvider.SetUpdated("IXNOZA");
						if ( AnyError == 0 )
						{
							if ( AnyError == 0 )
							{
								move_next();
								if ( RcdFound115 == 0 )
								{
									InitAll16115( ) ;
									Gx_mode = "INS";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
								else
								{
									getByPrimaryKey( ) ;
									Gx_mode = "UPD";
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
								}
								GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), 0, "");
								ResetCaption160( ) ;
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel16115 must see DLT, not the INS that may have been set above, so that cursor
			// 6 from the concurrency check is closed. The mode chosen after the delete is then
			// restored.
			sMode115 = Gx_mode;
			Gx_mode = "DLT";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			EndLevel16115( ) ;
			Gx_mode = sMode115;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
		}

		protected void OnDeleteControls16115( )
		{
			standaloneModal( ) ;
		}

		/// <summary>
		/// Ends a write. Cursors 6, 5 and 4 are closed, and all data stores are committed when
		/// AnyError is 0 or rolled back otherwise. ConfirmValues160 and trnEnded = 1 happen only on
		/// commit.
		/// </summary>
		protected void EndLevel16115( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_dalritec.close(6);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete16115( ) ;
			}
			if ( AnyError == 0 )
			{
				pr_dalritec.close(5);
				pr_dalritec.close(4);
				context.CommitDataStores( "ixnoza");
				if ( AnyError == 0 )
				{
					ConfirmValues160( ) ;
				}
				trnEnded = 1;
			}
			else
			{
				pr_dalritec.close(5);
				pr_dalritec.close(4);
				context.RollbackDataStores( "ixnoza");
			}
			// IsModified is cleared on both outcomes.
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On error, wjLoc and nUserReturn are reset.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 12 with no parameters and loads its first row's key into the key fields.
		/// RcdFound115 reports whether a row was read.
		/// </summary>
		public void ScanStart16115( )
		{
			/* Using cursor T001614 */
			pr_dalritec.execute(12);
			RcdFound115 = 0;
			if ( (pr_dalritec.getStatus(12) != 101) )
			{
				RcdFound115 = 1;
				A588nro_trans = T001614_A588nro_trans[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588nro_trans", StringUtil.LTrim( StringUtil.Str( A588nro_trans, 9, 0)));
				A589seccion = T001614_A589seccion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589seccion", A589seccion);
				A590bloque = T001614_A590bloque[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590bloque", A590bloque);
				A591linea = T001614_A591linea[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591linea", StringUtil.LTrim( StringUtil.Str( A591linea, 4, 0)));
			}
		}

		/// <summary>
		/// Reads the next row of cursor 12. The key fields change only when a row is read, which
		/// btn_last relies on.
		/// </summary>
		protected void ScanNext16115( )
		{
			pr_dalritec.readNext(12);
			RcdFound115 = 0;
			if ( (pr_dalritec.getStatus(12) != 101) )
			{
				RcdFound115 = 1;
				A588nro_trans = T001614_A588nro_trans[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A588nro_trans", StringUtil.LTrim( StringUtil.Str( A588nro_trans, 9, 0)));
				A589seccion = T001614_A589seccion[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A589seccion", A589seccion);
				A590bloque = T001614_A590bloque[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A590bloque", A590bloque);
				A591linea = T001614_A591linea[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A591linea", StringUtil.LTrim( StringUtil.Str( A591linea, 4, 0)));
			}
		}

		/// <summary>
		/// Must follow ScanStart16115, as btn_first and btn_last do, so cursor 12 is closed before
		/// the record is reloaded.
		/// </summary>
		protected void ScanEnd16115( )
		{
			pr_dalritec.close(12);
		}

		/// <summary>
		/// Empty rule hooks called by the write pipelines. BeforeValidate runs first, AfterConfirm
		/// runs after the concurrency check, BeforeInsert, BeforeUpdate or BeforeDelete runs just
		/// before the write cursor, and BeforeComplete runs in EndLevel16115 before the commit.
		/// </summary>
		protected void AfterConfirm16115( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert16115( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate16115( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete16115( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete16115( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate16115( )
		{
			/* Before Validate Rules */
		}
	}

}
