namespace EOEntity
{
    //收货人
    public class Receiver
    {
    }
}
