/*
 * Holds one floor's walkability grid, read from a binary file of three doubles (terrain width,
 * terrain length, cell size) followed by one byte per cell in rows along X. World X/Z positions
 * are divided by the cell size to find a cell, and a byte of 64 means walkable. FloorManager finds
 * the file path through GetMapFileFullPath, loads the bytes, then calls InitMap.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace battle.Floor
{
    public class CellMapView
    {
        // 地形数据
        private int _terrainWidth;
        private int _terrainLength;
        private float _cellSize;

        // 格子数据
        private int _cellNumX;
        private int _cellNumZ;
        private byte[] _cellTypes;
        private string _sceneId;
        /// <summary>
        /// Set by GetMapFileFullPath; Clear leaves these two fields unchanged.
        /// </summary>
        private string _floorId;

        public CellMapView()
        {
        }

        public float CellSize
        {
            get
            {
                return this._cellSize;
            }
        }
        public int CellNumX
        {
            get
            {
                return this._cellNumX;
            }
        }
        public int CellNumZ
        {
            get
            {
                return this._cellNumZ;
            }
        }

        /// <summary>
        /// 根据场景ID和楼层ID获取对应格网文件的全路径
        /// </summary>
        ///<param name="sceneId">场景ID</param>
        ///<param name="floorId">楼层ID</param>
        /// <returns>对应格网文件的全路径</returns>
        public string GetMapFileFullPath(int sceneId, int floorId)
        {
            _sceneId = sceneId.ToString();
            _floorId = floorId.ToString();

            // Searches only the current battle scene's floors; with no match the result is null,
            // and the caller then skips loading.
            List<FloorInfo> l = FloorManager.Instance.floorList;
            foreach(FloorInfo f in l) {
                if(f.BattleSceneId==sceneId && f.floorNum == floorId) {
                    string p = Path.Combine(SceneDataExportHelper.GetClientSceneDataFullPath(_sceneId), f._cfg.mapFileName);
                    Debug.Log("CellMapView:GetMapFileFullPath:" + p);
                    return p;
                }
                
            }
            return null;
        }

        /// <summary>
        /// 根据格子地图文件初始化地图对象
        /// </summary>
        ///<param name="bytes">需要读入的格网文件所有字节数据</param>
        /// <returns>地图初始化是否成功</returns>
        public bool InitMap(byte[] bytes)
        {
            // Cleared first, so a failed read leaves no grid, and IsWalkable then returns true
            // everywhere.
            Clear();

            // 从文件数据中读入地图信息
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    using (BinaryReader br = new BinaryReader(ms))
                    {
                        // 读取地形数据
                        _terrainWidth = (int)br.ReadDouble();
                        _terrainLength = (int)br.ReadDouble();
                        _cellSize = (float)br.ReadDouble();
                        // 计算格子数量
                        _cellNumX = Mathf.CeilToInt(_terrainWidth / _cellSize);
                        _cellNumZ = Mathf.CeilToInt(_terrainLength / _cellSize);

                        // 长度是X * Z
                        _cellTypes = br.ReadBytes(_cellNumX * _cellNumZ);

                        br.Close();
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                return false;
            }

            return true;
        }

        /// <summary>
        /// 给出组成格子的基本坐标x、z计算处格子在文件中的位置Index，计算公式为Index = x + z * width，从0开始
        /// </summary>
        ///<param name="x">最终位置（游戏中给出实际位置）</param>
        ///<param name="z">最终位置（游戏中给出实际位置）</param>
        /// <returns>格子具体位置</returns>
        private int GetIndex(float x, float z)
        {
            // Casting truncates toward zero, so x between -cellSize and 0 lands in column 0. With
            // cell size 0.5, x 3.2 and z 1.1 give 6 + 2 * 100 = 206 when there are 100 columns.
            int xIndex = (int)(x / _cellSize);
            int zIndex = (int)(z / _cellSize);

            if (xIndex < 0 || xIndex >= _cellNumX)
                return -1;

            // Only X is range-checked above; rows outside the grid give indexes that IsWalkable's
            // length check rejects.
            int index = xIndex + zIndex * _cellNumX;

            return index;
        }

        /// <summary>
        /// 根据坐标x,z读取相应格点是否可通行，true为可通行，false为不可通行
        /// debug 注，此处函数对于是否有相应文件不进行判断，为交由上一层进行判断
        /// </summary>
        public bool IsWalkable(float x, float z)
        {
            // Before any grid is loaded, every position counts as walkable.
            if (_cellTypes == null)
                return true;

            int idx = GetIndex(x, z);
            if (0 <= idx && idx < _cellTypes.Length)
                return _cellTypes[idx] == 64;

            return false;
        }

        /// <summary>
        /// 清除所有已有参数
        /// </summary>
        public void Clear()
        {
            // 地形数据
            _terrainWidth = 0;
            _terrainLength = 0;
            _cellSize = 0;

            // 格子数据
            _cellNumX = 0;
            _cellNumZ = 0;
            _cellTypes = null;
        }

    }


}
