// Stand-in for the ADOCE data layer (InTheHand.AdoceNet), which can't be had here.
// LockType: how a Recordset is opened (ReadOnly ones can't be changed); Bookmarks: where Recordset.Move counts from.
namespace InTheHand.AdoceNet
{
    public enum LockType
    {
        ReadOnly,
        Optimistic
    }

    public enum Bookmarks
    {
        First
    }
}
