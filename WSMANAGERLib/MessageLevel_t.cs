namespace WSMANAGERLib
{
    public enum MessageLevel_t
    {
        ML_Info,
        ML_Warning,
        ML_Error
    }
}
