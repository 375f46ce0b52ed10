/*
 * Declares a class whose only member is a parameterless constructor that does nothing.
 */
namespace EW3AddinSpamBlocker {
    using Microsoft.Win32;

    public class Registrator {
        
        public Registrator() {
        }
    }
}
