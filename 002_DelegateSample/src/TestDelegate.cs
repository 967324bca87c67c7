/*
 * Two console handlers each print a Korean message naming the clicked mouse or keyboard button.
 */
using System;

namespace DelegateSample
{
    public class TestDelegate
    {
        /// <summary>
        /// Both methods take one string and return void, so either can be bound to onClick.
        /// </summary>
        public void MouseClick(string what)
            => Console.WriteLine("마우스의 {0} 버튼이 클릭 되었습니다.", what);

        public void KeyBoardClick(string what)
            => Console.WriteLine("키보드의 {0} 버튼이 클릭 되었습니다.", what);
    }
}
