using System.ServiceModel; 
using System.ServiceModel.Channels; 
 
namespace FensaLor.ValsaTra.Cargowise 
{
} 
