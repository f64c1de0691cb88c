// Stand-in for the GeneXus runtime (GxClasses): namespaces that the generated files import but
// whose members this page does not call.
namespace GeneXus.Cryptography { }
namespace GeneXus.Data { }
namespace GeneXus.Data.ADO { }
namespace GeneXus.Data.NTier.ADO { }
namespace GeneXus.Http.Client { }
namespace GeneXus.Http.Server { }
namespace GeneXus.Images { }
namespace GeneXus.Mail { }
namespace GeneXus.Messaging { }
namespace GeneXus.Reorg { }
namespace GeneXus.Reports { }
namespace GeneXus.Search { }
namespace GeneXus.Security { }
namespace GeneXus.Services { }
namespace GeneXus.Web.Security { }
namespace GeneXus.Procedure { }
namespace GeneXus.XML { }
namespace GeneXus.Encryption { }
