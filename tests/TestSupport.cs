/*
 * Reflection and dialog helpers for the tests. 비공개 calls private handlers and reads or writes
 * private fields, so a test can press a button by its handler name. 대화상자 polls the open forms on a
 * WinForms timer and acts once on a modal window when it appears, so the answer must be queued
 * before the call that opens the window.
 */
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
            // Takes the first method whose name and argument count match, so overloads with the
            // same count are not told apart; no match throws MissingMethodException.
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

namespace BRATETO.Tests
{
    using System.Windows.Forms;

    // 모달 창(ShowDialog, MessageBox)이 뜨면 그 창에 대해 동작을 한 번 실행한다: 사람이 누르는 대신
    static class 대화상자
    {
        public static void 응답(string 창_클래스이름, Action<Form> 동작)
        {
            // A WinForms timer ticks through the message loop, so it still fires while ShowDialog
            // blocks the caller.
            var 타이머 = new Timer { Interval = 100 };
            타이머.Tick += (s, e) =>
            {
                foreach (Form 창 in Application.OpenForms)
                    if (창.GetType().Name == 창_클래스이름 && 창.Visible)
                    {
                        // Stopped and disposed before the action runs, so each registration acts
                        // on one window only once.
                        타이머.Stop();
                        타이머.Dispose();
                        동작(창);
                        return;
                    }
            };
            타이머.Start();
        }

        // Mono 의 MessageBox 창을 닫고 그 글을 돌려준다
        public static void 메세지박스_닫기(Action<string> 글)
        {
            // Mono's message box form keeps its text in the private field msgbox_text.
            응답("MessageBoxForm", 창 => { 글?.Invoke(비공개.값<string>(창, "msgbox_text")); 창.Close(); });
        }
    }
}
