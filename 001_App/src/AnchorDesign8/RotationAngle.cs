namespace RotationAngle
{
    public enum RotationAngle
    {
        Angle0 = 0,
        Angle90 = 1,
        Angle180 = 2,
        Angle270 = 3,
        _0 = Angle0,
        _180 = Angle180,
        None = Angle0,
        _90 = Angle90,
        _270 = Angle270,
        Ninety = Angle90,
        OneHundretAndEigty = Angle180,
        TwoHundreedAndSeventy = Angle270,
        Deg0 = Angle0,
        Deg180 = Angle180,
        Deg90 = Angle90,
        Deg270 = Angle270,
        deg0 = Angle0,
        deg90 = Angle90,
        deg180 = Angle180,
        deg270 = Angle270,
    }
}
