// Stand-in for a runtime namespace named only by 006 contacto.cs (pending merge into Namespaces.cs by core).
namespace com.genexus.distributed { internal static class NamespaceMarker { } }
