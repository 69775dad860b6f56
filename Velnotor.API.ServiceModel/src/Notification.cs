/*
 * Four alert kinds, numbered from 1, so zero names none.
 */
namespace Velnotor.API.ServiceModel
{
    public enum Notification
    {
        MovementAlert = 1,
        DefectAlert = 2,
        MaintenanceAlert = 3,
        DoorsNotLockedAlert = 4
    }
}
