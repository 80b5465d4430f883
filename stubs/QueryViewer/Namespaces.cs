// Namespaces that the query viewer's generated code (002, 033) names in using directives and that no
// code defines; each holds an internal marker so that the directives resolve.
namespace model { internal static class NamespaceMarker { } }
namespace Extensions { internal static class NamespaceMarker { } }
namespace JSONSerializationHelper { internal static class NamespaceMarker { } }
