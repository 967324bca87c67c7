namespace DelegateSample
{
    internal delegate void onClick(string what);  // 1. delegate 선언

    public class UseDelegate
    {
        public static void Main(string[] args)
        {
            TestDelegate tDelegate = new TestDelegate();  // 2. Method 
            // Binds to this tDelegate instance's method, so invoking calls MouseClick on that
            // object.
            onClick dDelegate = new onClick(tDelegate.MouseClick);  // 3. delegate 인스턴스 생성
            dDelegate("왼쪽");  // 4. delegate 인스턴스 호출

            // Reassigning replaces the target rather than adding one; only KeyBoardClick runs
            // next.
            dDelegate = new onClick(tDelegate.KeyBoardClick);  // 3-1. delegate 인스턴스 생성
            dDelegate("스페이스");  // 4-1. delegate 인스턴스 호출
        }
    }
}
