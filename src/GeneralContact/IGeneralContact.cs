/*
 * Exposes a read-only sequence of MailDestination entries through a getter.
 */
using System.Collections.Generic;
namespace Renrilix.Models.GeneralContact
{
    
     public interface IGeneralContact
     {        
        IEnumerable<MailDestination> MailDesctinations { get; }
     }
}
