/*
 * Settings_Maschine adds nothing to Settings_Stromkreis and keeps all of its defaults.
 */
namespace QuariRo.Dialogs.DeviceForms
{
    public class Settings_Maschine:Settings_Stromkreis
    {
        public Settings_Maschine()
        {
            
        }
    }
}
