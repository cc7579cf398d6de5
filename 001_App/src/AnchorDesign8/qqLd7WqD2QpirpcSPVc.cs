namespace bo
{
    public enum qqLd7WqD2QpirpcSPVc
    {

    }
}
