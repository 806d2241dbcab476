/*
 * Holds one integer property of a given PropertyType and notifies bound callbacks with the value
 * each time it is set. Callbacks are registered with Bind, which also calls them once at once with
 * the current value, and are removed with RemoveBind or ClearBind.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PropertyItem
{
    private int _value;
    public PropertyType PropertyType;

    //this is used to call back when the value changed
    private List<System.Action<int>> _binderList = new List<System.Action<int>>();


    public PropertyItem(PropertyType propertyType)
    {
        this.PropertyType = propertyType;
    }

    public PropertyItem(PropertyType propertyType, int value) : this(propertyType)
    {
        // Binders cannot exist yet during construction, so this assignment notifies no one.
        Value = value;
    }

    public string GetPropertyLableName()
    {
        string str = string.Empty;
        return str;
    }


    public int Value
    {
        get
        {
            return _value;
        }
        // Notifies on every assignment, even when the new value equals the old one.
        set
        {
            _value = value;
            //invoke callback
            execBinder();
        }
    }

    private void execBinder()
    {
        // Callbacks run in the order they were bound; null entries are skipped.
        for (int i = 0; i < _binderList.Count; i++)
        {
            if (_binderList[i] != null)
                _binderList[i].Invoke(Value);
        }
    }

    /// <summary>
    /// 绑定属性值改变时的回调函数
    /// </summary>
    /// <param name="callBack"> 回调方法</param>
    public virtual void Bind(System.Action<int> callBack)
    {
        // A callback already in the list is not added twice, but it is still called at once with
        // the current value.
        if (!_binderList.Contains(callBack))
            _binderList.Add(callBack);
        if (callBack != null)
        {
            callBack(this.Value);
        }
    }
    /// <summary>
    /// 移除回调方法
    /// </summary>
    /// <param name="callBack"></param>
    public virtual void RemoveBind(System.Action<int> callBack)
    {
        if (_binderList.Contains(callBack))
            _binderList.Remove(callBack);
    }
    /// <summary>
    /// 清除所有回调方法
    /// </summary>
    public virtual void ClearBind()
    {
        _binderList.Clear();
    }
}
