// The project's own module namespaces that the generated code names in its using directives.
namespace com.elsanor.empleados { }
namespace com.elsanor.empleados.commonMethods { }
namespace GeneXus.Programs.Genexusserver { }
namespace GeneXus.Programs.eventos { }
namespace GeneXus.Programs.genexuscryptography { }
namespace GeneXus.Programs.genexussecurity { }
namespace GeneXus.Programs.genexusserver { }
namespace GeneXus.Programs.realeasesunfun { }
namespace GeneXus.Programs.wwpbaseobjects { }
namespace QueryViewer.Services { }
namespace QueryViewer.Services.Common { }
namespace QueryViewer.Services.Data { }
namespace QueryViewer.Services.data.recordset { }
namespace QueryViewer.Services.metadata { }
namespace Model { }
// Libraries named in using directives of 025 (no type of theirs is used; no package serves them).
namespace ExifLib { }
namespace Jayrock.Json { }
// A spreadsheet reader's namespace named in a using directive of 029 and 030 (no type of its is used; the package
// served today names its namespace otherwise).
namespace Excel { }
