namespace IS.GTNExpert.Platform.Common.Delegates
{
    /// <summary>
    /// Makes the list of leasing companies of the dictionaries module (a form to pick one).
    /// </summary>
    public delegate object OpenLeasingCompanyFormDelegate();
}
