public class LoadingDataUI : WindowBase
{
}
