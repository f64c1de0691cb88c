/*
 * Exercises one transaction form end to end through the Page helper, which fetches the form and
 * posts events such as "EENTER.", "EDELETE." and the browse events. Tests cover insert, load,
 * update, delete, key-order browsing, read-only display, the Valid_Linea JSON call and PDF upload
 * and download. Most tests first post "EENTER." on Page.NewRow to store a row, then read it back
 * with Page.Load. Each test uses its own NRO_TRANS values so the stored rows do not collide.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class TransactionTests
{
   /// <summary>
   /// Every column the form is expected to render, each as a TEXTBLOCK label plus a named input;
   /// the insert test also compares these values after a round trip.
   /// </summary>
   static readonly string[] fields = { "NRO_TRANS", "SECCION", "BLOQUE", "LINEA", "NRO_DOCUM", "SERIE_DOCUM", "XML", "ESTADO_RESG", "PDF", "OBSERVACIONES", "ADENDA", "NRO_DGI", "FORMULARIO", "USUARIO_MOD", "FECHA_MOD", "TERMINAL_MOD", "OPERACION_MOD", "ESTADO_REGISTRO", "ID_MODELO", "PDF_RESG" };

   [Fact]
   public void OpenShowsTheFormInInsertMode()
   {
      Page page = Page.Get();
      foreach (string name in fields)
      {
         Assert.Contains("id=\"TEXTBLOCK" + name + "\"", page.Html);
         Assert.Contains("name=\"" + name + "\"", page.Html);
      }
      foreach (string name in new[] { "BTN_ENTER", "BTN_CANCEL", "BTN_DELETE", "BTN_FIRST", "BTN_PREVIOUS", "BTN_NEXT", "BTN_LAST", "BTN_SELECT", "BTN_DELETE2_SEPARATOR" })
         Assert.Contains("id=\"" + name + "\"", page.Html);
      Assert.Contains("<textarea id=\"XML\"", page.Html);
      Assert.Contains("<input type=\"file\" id=\"PDF_RESG\"", page.Html);
      // A fresh form with no key loaded must start in insert mode.
      Assert.Equal("INS", page["Mode"]);
   }

   [Fact]
   public void InsertStoresTheRowAndRefusesItsKeyAgain()
   {
      // After a successful insert the form resets to an empty insert form, so NRO_TRANS reads "0"
      // again.
      Page page = Page.NewRow(100).Post("EENTER.");
      Assert.Contains("Los datos han sido agregados", page.Messages);
      Assert.Equal("0", page["NRO_TRANS"]);
      Assert.Equal("INS", page["Mode"]);

      Page loaded = Page.Load(100);
      Page expected = Page.NewRow(100);
      // The two PDF columns are left out here because their contents are checked by download in
      // the PDF test instead.
      foreach (string name in fields.Where(f => !f.StartsWith("PDF")))
         Assert.Equal(expected[name], loaded[name]);

      // A second insert with the same key must be refused, and the stored OBSERVACIONES must keep
      // the value of the first insert ("obs") rather than "second".
      page = Page.NewRow(100);
      page["OBSERVACIONES"] = "second";
      page = page.Post("EENTER.");
      Assert.Contains("Ya existe un registro con esa clave", page.Messages);
      Assert.Equal("obs", Page.Load(100)["OBSERVACIONES"]);
   }

   [Fact]
   public void EachLoadEventFillsTheFormInUpdateMode()
   {
      Page.NewRow(200, linea: 3).Post("EENTER.");
      // Each of the three load events, posted with only the key filled in, must fill the whole row
      // and switch to update mode.
      foreach (string evt in new[] { "ELSCR.", "ESELECT.", "EGET." })
      {
         Page page = Page.Keyed(200, linea: 3).Post(evt);
         Assert.Equal("UPD", page["Mode"]);
         Assert.Equal("DGI-9", page["NRO_DGI"]);
         Assert.Equal("<CFE><Id>200</Id></CFE>", page["Z594xml"]);
         Assert.Equal("14/12/2026 10:20:30", page["Z602fecha_mod"]);
         Assert.Equal("3", page["Z591linea"]);
      }
      // Loading a key that was never stored reports the row as missing and leaves the form empty
      // in insert mode.
      Page missing = Page.Load(200, linea: 4);
      Assert.Contains("No existe un registro con esa clave", missing.Messages);
      Assert.Equal("INS", missing["Mode"]);
      Assert.Equal("", missing["NRO_DGI"]);
   }

   [Fact]
   public void UpdateStoresTheChangeAndRefusesARowChangedSinceItWasLoaded()
   {
      Page.NewRow(300).Post("EENTER.");
      Page first = Page.Load(300);
      // Both pages load the same version of the row, so once the first one saves, the second one
      // is out of date.
      Page stale = Page.Load(300);
      first["OBSERVACIONES"] = "changed";
      first["FECHA_MOD"] = "15/12/2026 08:00:00";
      first = first.Post("EENTER.");
      Assert.Contains("Los datos han sido modificados", first.Messages);
      Assert.Equal("changed", first["Z597observaciones"]);
      Assert.Equal("15/12/2026 08:00:00", first["FECHA_MOD"]);

      // A second save from the same page must succeed, because that page now holds the version it
      // just stored.
      first["ADENDA"] = "again";
      Assert.Contains("Los datos han sido modificados", first.Post("EENTER.").Messages);

      stale["NRO_DGI"] = "lost";
      // The out-of-date page is refused, so its NRO_DGI change is lost and the row keeps the first
      // page's changes.
      Assert.Contains("fue modificado por otro usuario", stale.Post("EENTER.").Messages);
      Page stored = Page.Load(300);
      Assert.Equal("DGI-9", stored["NRO_DGI"]);
      Assert.Equal("again", stored["ADENDA"]);
   }

   [Fact]
   public void AnEditedKeyIsPutBackOnUpdateAndOnDelete()
   {
      Page.NewRow(400).Post("EENTER.");
      Page.NewRow(401).Post("EENTER.");
      Page page = Page.Load(400);
      // Editing the key of a loaded row and then saving must not move the row onto key 401.
      page["NRO_TRANS"] = "401";
      page["OBSERVACIONES"] = "not stored";
      page = page.Post("EENTER.");
      Assert.Contains("Debe recuperar el registro antes de modificar su clave", page.Messages);
      // The refused save puts the loaded key back into the form.
      Assert.Equal("400", page["NRO_TRANS"]);

      page["NRO_TRANS"] = "401";
      // Delete with an edited key is refused the same way, the form stays in update mode, and rows
      // 400 and 401 are both left as they were.
      page = page.Post("EDELETE.");
      Assert.Contains("Debe recuperar el registro antes de eliminarlo", page.Messages);
      Assert.Equal("400", page["NRO_TRANS"]);
      Assert.Equal("UPD", page["Mode"]);
      Assert.Equal("obs", Page.Load(401)["OBSERVACIONES"]);
      Assert.Equal("UPD", Page.Load(400)["Mode"]);
   }

   [Fact]
   public void DeleteRemovesTheRowAndShowsTheNextOne()
   {
      Page.NewRow(500).Post("EENTER.");
      Page.NewRow(500, linea: 2).Post("EENTER.");
      // Deleting the row with the default LINEA moves the form to the next row of that NRO_TRANS,
      // the one with LINEA 2.
      Page page = Page.Load(500).Post("EDELETE.");
      Assert.Contains("Los datos han sido eliminados", page.Messages);
      Assert.Equal("2", page["LINEA"]);
      Assert.Equal("UPD", page["Mode"]);
      Assert.Equal("INS", Page.Load(500)["Mode"]);
   }

   [Fact]
   public void BrowseMovesInKeyOrderAndSaysWhenThereIsNothingMore()
   {
      // The keys are listed in the order browsing must visit them. LINEA compares as a number (2
      // before 10), and SECCION "B" comes before "a", as in an ordinal comparison where uppercase
      // sorts first.
      string[][] keys = { new[] { "999999999", "B", "b", "2" }, new[] { "999999999", "B", "b", "10" }, new[] { "999999999", "B", "c", "1" }, new[] { "999999999", "a", "B", "1" } };
      // Inserting in reverse order ensures the browse order comes from the key and not from the
      // order of insertion.
      foreach (string[] k in keys.Reverse())
         Page.NewRow(999999999, k[1], k[2], int.Parse(k[3])).Post("EENTER.");
      Page page = Page.Load(999999999, "B", "b", 2);
      foreach (int i in new[] { 1, 2, 3 })
      {
         page = page.Post("ENEXT.");
         Assert.Equal(keys[i], new[] { page["NRO_TRANS"], page["SECCION"], page["BLOQUE"], page["LINEA"] });
         Assert.Equal("UPD", page["Mode"]);
      }
      // Moving past the last key reports that there is nothing more to browse.
      Assert.Contains("No hay registros para recorrer", page.Post("ENEXT.").Messages);
      page = Page.Get().Post("ELAST.");
      Assert.Equal(keys[3], new[] { page["NRO_TRANS"], page["SECCION"], page["BLOQUE"], page["LINEA"] });
      foreach (int i in new[] { 2, 1, 0 })
      {
         page = page.Post("EPREVIOUS.");
         Assert.Equal(keys[i], new[] { page["NRO_TRANS"], page["SECCION"], page["BLOQUE"], page["LINEA"] });
      }
      Page first = Page.Get().Post("EFIRST.");
      Assert.Equal("UPD", first["Mode"]);
      // Moving before the first key gives the same message.
      Assert.Contains("No hay registros para recorrer", first.Post("EPREVIOUS.").Messages);
   }

   [Fact]
   public void DisplayShowsTheRowReadOnlyWithoutConfirmOrDelete()
   {
      Page.NewRow(950, "S 1", "B 2", 4).Post("EENTER.");
      // The viewer query passes the key as comma-separated values, with spaces URL-encoded, and
      // opens the row in display mode.
      Page page = Page.Get("?viewer,950,S%201,B%202,4");
      Assert.Equal("DSP", page["Mode"]);
      Assert.Equal("DGI-9", page["NRO_DGI"]);
      Assert.Contains("id=\"XML\" name=\"XML\" cols=\"80\" rows=\"10\" readonly", page.Html);
      Assert.Contains("id=\"PDF\" name=\"PDF\" disabled", page.Html);
      foreach (string name in new[] { "NRO_TRANS", "LINEA", "FECHA_MOD", "ID_MODELO" })
         Assert.Matches("id=\"" + name + "\"[^>]*readonly", page.Html);
      foreach (string name in new[] { "BTN_ENTER", "BTN_DELETE", "BTN_ENTER2", "BTN_DELETE2" })
         Assert.Matches("id=\"" + name + "\"[^>]*display:none", page.Html);
   }

   /// <summary>
   /// Calls the Valid_Linea server function with the given values, each URI-escaped and joined by
   /// commas after the function name. The JSON array reply is flattened to strings, so a nested
   /// array comes back as its JSON text, for example "[]".
   /// </summary>
   static string[] ValidLinea(params string[] values)
   {
      var response = new System.Net.Http.HttpClient().GetAsync(Page.Url + "?dyncall,Valid_Linea," + string.Join(",", values.Select(System.Uri.EscapeDataString))).Result;
      Assert.Equal("application/json", response.Content.Headers.ContentType.MediaType);
      var answer = System.Text.Json.JsonDocument.Parse(response.Content.ReadAsStringAsync().Result).RootElement;
      return answer.EnumerateArray().Select(e => e.ToString()).ToArray();
   }

   [Fact]
   public void ValidLineaAnswersTheStoredRowByPosition()
   {
      Page.NewRow(960, linea: 5).Post("EENTER.");
      // Arguments follow the form's columns; the key is 960, "A", "B", 5, matching what NewRow
      // stores when only linea is given.
      string[] a = ValidLinea("960", "A", "B", "5", "0", "", "", "", "", "", "", "", "", "", "", "", "", "", "0", "");
      // The reply has a fixed layout of 46 entries. Index 22 holds the mode, indexes 23 to 27 hold
      // the key and the first value, and the last three entries are "1", "1" and the nested array
      // "[]".
      Assert.Equal(46, a.Length);
      Assert.Equal(new[] { "1234", "A", "<CFE><Id>960</Id></CFE>", "PENDIENTE" }, a.Take(4));
      Assert.Equal(new[] { "DGI-9", "E-TICKET", "ana", "14/12/2026 10:20:30", "T1", "ALTA", "A", "7" }, a.Skip(8).Take(8));
      Assert.Equal(new[] { "UPD", "960", "A", "B", "5", "1234" }, a.Skip(22).Take(6));
      Assert.Equal("14/12/2026 10:20:30", a[37]);
      Assert.Equal("7", a[41]);
      Assert.Equal(new[] { "1", "1", "[]" }, a.Skip(43));
   }

   [Fact]
   public void ValidLineaAnswersANewKeyEmptyInInsertMode()
   {
      // For a key with no stored row, the values passed in are not echoed back: the leading
      // entries come back as "0" and empty, in insert mode.
      string[] a = ValidLinea("961", "A", "B", "1", "55", "S", "<x/>", "", "", "", "", "", "F", "u", "14/12/2026 10:20:30", "", "", "", "3", "");
      Assert.Equal(new[] { "0", "", "" }, a.Take(3));
      Assert.Equal("", a[11]);
      Assert.Equal("INS", a[22]);
      Assert.Equal("0", a[43]);
   }

   [Fact]
   public void PdfsAreStoredShownKeptAndReplaced()
   {
      byte[] pdf = { 37, 80, 68, 70, 0, 1, 255 }, resg = { 37, 80, 68, 70, 9, 8 }, other = { 37, 80, 68, 70, 42 };
      // Both files are uploaded with the insert under their field names.
      Page page = Page.NewRow(970).Post("EENTER.", new Dictionary<string, byte[]> { ["PDF"] = pdf, ["PDF_RESG"] = resg });
      Assert.Contains("Los datos han sido agregados", page.Messages);
      page = Page.Load(970);
      Assert.Equal(pdf, Page.Download(Link(page, "PDF")));
      Assert.Equal(resg, Page.Download(Link(page, "PDF_RESG")));

      // Saving without new files must keep the stored PDF.
      page["OBSERVACIONES"] = "no file";
      page = page.Post("EENTER.");
      Assert.Contains("Los datos han sido modificados", page.Messages);
      Assert.Equal(pdf, Page.Download(Link(page, "PDF")));

      // Replacing only PDF_RESG must leave PDF as it was.
      page = page.Post("EENTER.", new Dictionary<string, byte[]> { ["PDF_RESG"] = other });
      Assert.Equal("pdf", page["PDF_RESG_Filetype"]);
      page = Page.Load(970);
      Assert.Equal(pdf, Page.Download(Link(page, "PDF")));
      Assert.Equal(other, Page.Download(Link(page, "PDF_RESG")));
   }

   /// <summary>
   /// Returns the href of the field's download link, or an empty string when the page has no such
   /// link.
   /// </summary>
   static string Link(Page page, string name)
   {
      return System.Text.RegularExpressions.Regex.Match(page.Html, "id=\"" + name + "_lnk\" href=\"([^\"]+)\"").Groups[1].Value;
   }
}
