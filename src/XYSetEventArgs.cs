using System;

namespace LORDEVIA
{
    /// <summary>
    /// Carries two coordinate pairs, SetX/SetY and the mouse position; all four stay writable after
    /// construction.
    /// </summary>
    public class XYSetEventArgs : EventArgs
    {
        private int setX;
        private int setY;
        private int mouseX;
        private int mouseY;

        /// <summary>　X座標取得
        /// </summary>
        public int MouseX {
            get{ return this.mouseX;}
            set{ this.mouseX = value;}
        }

        /// <summary>　Y座標取得
        /// </summary>
        public int MouseY {
            get{ return this.mouseY;}
            set{ this.mouseY = value;}
        }
        public int SetX {
            get { return setX; }
            set { setX = value; }
        }
        public int SetY {
            get { return setY; }
            set { setY = value; }
        }

        /// <summary>　コンストラクタ
        /// </summary>
        /// <param name="inX">座標X取得</param>
        /// <param name="inY">座標Y取得</param>
        public XYSetEventArgs(int inX, int inY, int inMouseX, int inMouseY){
            // The first two arguments fill SetX and SetY and the last two fill the mouse position,
            // so swapping them swaps the pairs silently.
            setX = inX;
            setY = inY;
            this.mouseX = inMouseX;
            this.mouseY = inMouseY;
       }
    }
}
