using System;
using System.Reflection;

namespace BRATETO.Tests
{
    // 폼의 private 처리기와 필드를 프로그램이 부르는 그대로 부른다
    static class 비공개
    {
        const BindingFlags 모두 = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object 호출(object 대상, string 이름, params object[] 인자)
        {
            foreach (var m in 대상.GetType().GetMethods(모두))
                if (m.Name == 이름 && m.GetParameters().Length == 인자.Length)
                    return m.Invoke(대상, 인자);
            throw new MissingMethodException(이름);
        }

        public static T 값<T>(object 대상, string 이름)
        {
            return (T)대상.GetType().GetField(이름, 모두).GetValue(대상);
        }

        public static void 설정(object 대상, string 이름, object 값)
        {
            대상.GetType().GetField(이름, 모두).SetValue(대상, 값);
        }
    }
}
