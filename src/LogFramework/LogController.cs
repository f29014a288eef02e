/*
 * Wraps Unity's Debug logging behind one static switch, showLog, which starts false and is set by
 * LogEnable. Every method prints only while it is true, prefixing the message with the runtime
 * type of the object passed in. One overload also wraps the text in a rich-text color tag.
 */
using UnityEngine;

namespace LogFramework
{
    public enum ColorType
    {
        Red , 
        LightRed , 
        Green , 
        LightGreen , 
        Blue , 
        LightBlue , 
    }

	public class LogController
	{
        #region LogEnable
        /// <summary>
        /// Shared by all the log methods, so nothing prints until LogEnable(true) is called.
        /// </summary>
        static bool showLog = false;                                    //True = 로그출력 , False 로그 비출력
        public static void LogEnable(bool _enable)
        {
            showLog = _enable;
        }
        #endregion

	    #region CommonLog
        /// <summary>
        /// _obj is used only for its type, so a null _obj throws while logging is on. For example,
        /// a Player in namespace Game with "hit" prints "[Game.Player] hit".
        /// </summary>
        public static void Log(object _obj,object _log)
        {
            if(showLog)
                Debug.Log(string.Format("[{0}] {1}", _obj.GetType(), _log));
        }
	    #endregion

        #region CommonLogWorning
        public static void LogWorning(object _obj, object _log)
        {
            if(showLog)
                Debug.LogWarning(string.Format("[{0}] {1}", _obj.GetType(), _log));
        }
        #endregion

        #region CommonLogError
        public static void LogError(object _obj, object _log)
        {
            if(showLog)
                Debug.LogError(string.Format("[{0}] {1}", _obj.GetType(), _log));
        }
        #endregion

        #region LogWithColoring
        /// <summary>
        /// The current time's text is appended to _log with no separator, inside the color tag.
        /// </summary>
        public static void Log(object _obj,object _log , ColorType _color)
        {
            if (showLog)
                Debug.Log(string.Format("[{0}] <color=#{1}>{2}</color>", _obj.GetType(), GetColor(_color), _log + System.DateTime.Now.ToString()));
        }

        /// <summary>
        /// Returns RRGGBBAA hex for Unity's color tag. Values not listed fall back to the same
        /// string as Red.
        /// </summary>
        static string GetColor(ColorType _type)
        {
            switch(_type)
            {
                case ColorType.Red:
                    return "FF0000FF";
                case ColorType.LightRed:
                    return "FF7272FF";
                case ColorType.Green:
                    return "16FF00FF";
                case ColorType.LightGreen:
                    return "8AFF7FFF";
                case ColorType.Blue:
                    return "0080FFFF";
                case ColorType.LightBlue:
                    return "00FFFFFF";
            }

            return "FF0000FF";
        }
        #endregion
	}
}
