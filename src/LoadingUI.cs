public class LoadingUI : WindowBase
{
}
