using System.Collections.Generic;
using System.Linq;
using Xunit;

public class TransactionTests
{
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
      Assert.Equal("INS", page["Mode"]);
   }

   [Fact]
   public void InsertStoresTheRowAndRefusesItsKeyAgain()
   {
      Page page = Page.NewRow(100).Post("EENTER.");
      Assert.Contains("Los datos han sido agregados", page.Messages);
      Assert.Equal("0", page["NRO_TRANS"]);
      Assert.Equal("INS", page["Mode"]);

      Page loaded = Page.Load(100);
      Page expected = Page.NewRow(100);
      foreach (string name in fields.Where(f => !f.StartsWith("PDF")))
         Assert.Equal(expected[name], loaded[name]);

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
      foreach (string evt in new[] { "ELSCR.", "ESELECT.", "EGET." })
      {
         Page page = Page.Get();
         page["NRO_TRANS"] = "200";
         page["SECCION"] = "A";
         page["BLOQUE"] = "B";
         page["LINEA"] = "3";
         page = page.Post(evt);
         Assert.Equal("UPD", page["Mode"]);
         Assert.Equal("DGI-9", page["NRO_DGI"]);
         Assert.Equal("<CFE><Id>200</Id></CFE>", page["Z594xml"]);
         Assert.Equal("14/12/2026 10:20:30", page["Z602fecha_mod"]);
         Assert.Equal("3", page["Z591linea"]);
      }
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
      Page stale = Page.Load(300);
      first["OBSERVACIONES"] = "changed";
      first["FECHA_MOD"] = "15/12/2026 08:00:00";
      first = first.Post("EENTER.");
      Assert.Contains("Los datos han sido modificados", first.Messages);
      Assert.Equal("changed", first["Z597observaciones"]);
      Assert.Equal("15/12/2026 08:00:00", first["FECHA_MOD"]);

      first["ADENDA"] = "again";
      Assert.Contains("Los datos han sido modificados", first.Post("EENTER.").Messages);

      stale["NRO_DGI"] = "lost";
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
      page["NRO_TRANS"] = "401";
      page["OBSERVACIONES"] = "not stored";
      page = page.Post("EENTER.");
      Assert.Contains("Debe recuperar el registro antes de modificar su clave", page.Messages);
      Assert.Equal("400", page["NRO_TRANS"]);

      page["NRO_TRANS"] = "401";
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
      Page page = Page.Load(500).Post("EDELETE.");
      Assert.Contains("Los datos han sido eliminados", page.Messages);
      Assert.Equal("2", page["LINEA"]);
      Assert.Equal("UPD", page["Mode"]);
      Assert.Equal("INS", Page.Load(500)["Mode"]);
   }
}
