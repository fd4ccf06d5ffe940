// Stand-in for DevExpress.UserSkins.BonusSkins (DevExpress.BonusSkins): registers the bonus skins of
// the DevExpress controls. No DevExpress control is drawn here, so there is no skin to register.
namespace DevExpress.UserSkins
{
    public class BonusSkins
    {
        public static void Register()
        {
        }
    }
}
