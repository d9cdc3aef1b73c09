// Espacios de nombres que algunos archivos importan con using sin usar nada de ellos.
namespace ER_ORM { }
namespace MetodosGenericos { }
namespace DPUruNet { }
namespace AxWMPLib { }
namespace VelsaRa.CapaProtocolo { }
namespace VelsaRa.CapaCalendario { }
namespace VelsaRa.Principal.Documentos { }
namespace VelsaRa.Reportes { }
namespace VelsaRa.CapaDatos { }
namespace VelsaRa.CapaModelo { }
namespace VelsaRa.CapaGestion.Entidades { }
namespace Microsoft.Reporting.WinForms { }
