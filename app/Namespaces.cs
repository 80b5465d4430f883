// The project's own module namespaces that the generated code names in its using directives.
namespace com.elsanor.empleados { }
namespace com.elsanor.empleados.commonMethods { }
namespace GeneXus.Programs.Genexusserver { }
namespace GeneXus.Programs.eventos { }
namespace GeneXus.Programs.admin { }
namespace GeneXus.Programs.adminwd { }
namespace GeneXus.Programs.commonwd { }
namespace GeneXus.Programs.dashboardwd { }
namespace GeneXus.Programs.equiposwd { }
namespace GeneXus.Programs.legajodigitaldatawd { }
namespace GeneXus.Programs.marketingwd { }
namespace GeneXus.Programs.obligaciones { }
namespace GeneXus.Programs.payrollwd { }
namespace GeneXus.Programs.userentrystoragewd { }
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
// Named in a using directive of 027 planlicencia (no type of it is used).
namespace macropkg { }
