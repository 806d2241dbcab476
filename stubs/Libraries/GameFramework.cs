// Stand-in of GameFramework (not the library): the base types of UnityGameFramework that the client imports.
using System;
using System.Text.Json;
using GameFramework.Fsm;

namespace GameFramework
{
    /// <summary>
    /// Utility.Json here always parses with System.Text.Json, whereas the library's Utility.Json
    /// hands the work to the JSON helper set by SetJsonHelper and throws when none is set.
    /// </summary>
    public abstract class GameFrameworkEventArgs : EventArgs
    {
    }

    public static class Utility
    {
        public static class Json
        {
            static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions
            {
                IncludeFields = true,
                PropertyNameCaseInsensitive = true,
            };

            // Reads UTF-8 JSON text into a new object of the type.
            public static T ToObject<T>(byte[] jsonData)
            {
                ReadOnlySpan<byte> json = jsonData;
                if (json.Length >= 3 && json[0] == 0xEF && json[1] == 0xBB && json[2] == 0xBF)
                {
                    json = json.Slice(3);
                }
                return JsonSerializer.Deserialize<T>(json, s_Options);
            }
        }

        public static class Path
        {
            // Joins the parts with '/' (also for URIs).
            public static string GetCombinePath(params string[] path)
            {
                if (path == null || path.Length < 1)
                {
                    return null;
                }
                string combinePath = path[0];
                for (int i = 1; i < path.Length; i++)
                {
                    combinePath = System.IO.Path.Combine(combinePath, path[i]);
                }
                return combinePath.Replace('\\', '/');
            }
        }
    }
}

namespace GameFramework.Event
{
    public abstract class GameEventArgs : GameFrameworkEventArgs
    {
        public abstract int Id { get; }
    }
}

namespace GameFramework.Fsm
{
    public interface IFsm<T> where T : class
    {
        void ChangeState<TState>();
    }
}

namespace GameFramework.Procedure
{
    public interface IProcedureManager
    {
    }

    public abstract class ProcedureBase
    {
        protected virtual void OnEnter(IFsm<IProcedureManager> procedureOwner)
        {
        }

        protected virtual void OnUpdate(IFsm<IProcedureManager> procedureOwner, float elapseSeconds, float realElapseSeconds)
        {
        }

        protected virtual void OnLeave(IFsm<IProcedureManager> procedureOwner, bool isShutdown)
        {
        }

        protected void ChangeState<TState>(IFsm<IProcedureManager> procedureOwner) where TState : ProcedureBase
        {
            procedureOwner.ChangeState<TState>();
        }
    }
}

namespace GameFramework.Resource
{
    public enum CheckVersionListResult
    {
        Updated,
        NeedUpdate,
    }
}

namespace GameFramework.Localization
{
    /// <summary>
    /// Unlike the library's Language enum, which begins with Unspecified and lists many more
    /// languages, these values are numbered from zero here, so their numbers do not match the
    /// library's.
    /// </summary>
    public enum Language
    {
        ChineseSimplified,
        ChineseTraditional,
        English,
        French,
        German,
        Italian,
        Japanese,
        Korean,
        Polish,
        PortuguesePortugal,
        Russian,
        Spanish,
        Thai,
        Turkish,
        Vietnamese,
    }
}
