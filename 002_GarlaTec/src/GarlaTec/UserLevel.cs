namespace GarlaTec
{
    // access levels the meter reports in IR 2000 (ObtainG3AccessLevel: only levels above 10 are reached by a lock)
    public enum UserLevel : short
    {
        Maintenance = 11,
        Advanced = 12,
        Factory = 22,
    }
}
