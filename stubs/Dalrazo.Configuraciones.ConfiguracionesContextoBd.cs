// Sustituto de la librería Dalrazo.Configuraciones.ConfiguracionesContextoBd, que ningún registro sirve:
// solo el tipo de opciones que recibe el contexto; nada lee sus miembros.
namespace Dalrazo.Configuraciones.ConfiguracionesContextoBd;

public class OpcionesContextoBd
{
}
