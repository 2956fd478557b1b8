namespace CLINICAL_AYURVEDA.CLASS
{
    /// <summary>
    /// Hands the signed-in user's id, password and type to a form the menu opens
    /// (CHANGEPASSWORD.DATA, GENERATEBILL.DATA).
    /// </summary>
    public delegate void delPASSCP(string uid, string pwd, string type);
}
