/*
 * Main joins two handler methods of a TestDelegate into one multicast delegate and invokes it
 * once, so two console lines are printed. The myClick event only forwards subscriptions to the
 * private aClick field.
 */
using System;

namespace EventSample
{
    // 대리자 선언
    public delegate void onClick(string what);

    // 버튼 이벤트 발생
    public class UseDelegate
    {
        // Delegate member
        private onClick aClick;

        // Event delegate define
        public event onClick myClick
        {
            add { aClick += value; }
            remove { aClick -= value; }
        }

        public static void Main(string[] args)
        {
            UseDelegate Delegate = new UseDelegate();
            TestDelegate tD = new TestDelegate();

            onClick mouse_tD = tD.MouseClick;
            onClick key_tD = tD.KeyBoardClick;

            // Main can write the private field directly because it is inside the class; outside
            // code can only use myClick.
            Delegate.aClick += mouse_tD;
            Delegate.aClick += key_tD;
            // Handlers run in the order added: MouseClick, then KeyBoardClick.
            Delegate.aClick("어떤");
        }
    }

    // Event method define
    public class TestDelegate
    {
        public void MouseClick(string what)
        {
            Console.WriteLine("마우스의 {0} 버튼이 클릭 되었습니다.", what);
        }

        public void KeyBoardClick(string what)
        {
            Console.WriteLine("키보드의 {0} 버튼이 클릭 되었습니다.", what);
        }
    }
}
