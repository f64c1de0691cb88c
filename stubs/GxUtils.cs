// Stand-in for the GeneXus runtime (GxClasses): string and number helpers, the untyped
// collection that answers as JSON, and the file helper, written from this page's calls only.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Web.Script.Serialization;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string RTrim(string s) { return (s ?? "").TrimEnd(' '); }
      public static string LTrim(string s) { return (s ?? "").TrimStart(' '); }
      public static string Trim(string s) { return (s ?? "").Trim(' '); }
      public static int Len(string s) { return RTrim(s).Length; }
      public static string Left(string s, int n) { return s.Substring(0, Math.Min(n, s.Length)); }
      public static string Right(string s, int n) { return s.Substring(s.Length - Math.Min(n, s.Length)); }

      // Character values compare without their trailing blanks, character by character.
      public static int StrCmp(string a, string b) { return Math.Sign(string.CompareOrdinal(RTrim(a), RTrim(b))); }

      public static string Str(decimal value, int length, int decimals) { return NToC(value, length, decimals, ".", ""); }

      public static string NToC(decimal value, int length, int decimals, string decSep, string thousandSep)
      {
         string s = Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture).Replace(".", decSep);
         return s.PadLeft(length);
      }
   }

   public static class NumberUtil
   {
      public static decimal Val(string s, string decSep)
      {
         decimal d;
         return decimal.TryParse((s ?? "").Trim().Replace(decSep, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
      }
   }

   public class GxUnknownObjectCollection : List<object>
   {
      public object Item(int i) { return this[i - 1]; }
      public string ToJSonString() { return new JavaScriptSerializer().Serialize(this); }
   }

   public class GxFile
   {
      readonly string basePath;
      string source = "";
      public int ErrCode;
      public string ErrDescription = "";

      public GxFile(string basePath) { this.basePath = basePath; }

      public string Source
      {
         get { return source; }
         set { source = Path.Combine(basePath, value); ErrCode = 0; ErrDescription = ""; }
      }

      public bool HasExtension() { return Path.HasExtension(source); }

      // Renames the file on disk so that it carries the given type.
      public void SetExtension(string extension)
      {
         string target = Path.ChangeExtension(source, extension);
         try
         {
            File.Move(source, target);
            source = target;
         }
         catch (Exception e)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }

      public string GetAbsoluteName() { return source; }
      public string GetExtension() { return Path.GetExtension(source).TrimStart('.'); }
   }
}
