namespace PcPhotoFrame
{
    /// <summary>
    /// 前と次のデータを取得するクラス
    /// </summary>
    public class HistoryCollection
    {
        #region enum

        /// <summary>
        /// Next and Current only read, while Prev also moves the current position back by one.
        /// </summary>
        public enum eItemMode
        { 
            Next,
            Current,
            Prev
        }

        #endregion

        #region メンバー変数

        /// <summary>
        /// 最大要素数
        /// </summary>
        private int m_nMaxCount = 100;

        /// <summary>
        /// 保存データの配列
        /// </summary>
        private string[] m_astrHistory;

        /// <summary>
        /// 現在の要素の添字（最新の要素、再表示時は最新のものを除く）
        /// </summary>
        private int m_nCurrentIndex;

        #endregion

        #region プロパティ

        /// <summary>
        /// 最大要素数を取得と設定
        /// </summary>
        public int MaxCount
        {
            get { return m_nMaxCount; }
            set { m_nMaxCount = value; }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="nMaxCount">最大要素数</param>
        public HistoryCollection(int nMaxCount)
        {
            // MaxCount must be at least 1, because Init allocates this many slots and the
            // wraparound below indexes them.
            m_nMaxCount = nMaxCount;
            Init();
        }

        #endregion

        #region 関数

        /// <summary>
        /// セットアップ
        /// </summary>
        public void Init()
        {
            // The index restarts with the buffer, so it never exceeds a smaller MaxCount.
            m_astrHistory = new string[m_nMaxCount];
            m_nCurrentIndex = 0;
        }

        /// <summary>
        /// 指定した位置のデータを取得
        /// </summary>
        /// <param name="e">取得するデータの位置</param>
        /// <returns>指定した位置のデータ</returns>
        public string GetItem(eItemMode e)
        {
            int nNextIndex;
            int nBackIndex;

            switch (e)
            {
                case eItemMode.Next:
                    nNextIndex = m_nCurrentIndex + 1;

                    if (nNextIndex >= m_nMaxCount)
                    {
                        nNextIndex = 0;
                    }

                    // Next peeks at the slot after the current one without moving. A slot never
                    // written returns null.
                    return m_astrHistory[nNextIndex];

                case eItemMode.Current:
                    return m_astrHistory[m_nCurrentIndex];
                   
                case eItemMode.Prev:
                    nBackIndex = m_nCurrentIndex - 1;

                    if (nBackIndex < 0)
                    {
                        // Going back from slot 0 wraps to the last slot. With MaxCount 3, indexes
                        // run 0, 2, 1, 0 and so on, and the result can be null before the buffer
                        // fills.
                        nBackIndex = m_nMaxCount - 1;
                    }

                    m_nCurrentIndex = nBackIndex;
                    return m_astrHistory[nBackIndex];
                  
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// 配列末尾に要素を追加
        /// </summary>
        /// <param name="strItem">追加するデータ</param>
        public void AddItem(string strItem)
        {
            // The buffer is circular: the index moves on first, wrapping at MaxCount, so a new item
            // overwrites the oldest one once the buffer is full. Current then reads the item just
            // added and Prev the one before it.
            m_nCurrentIndex++;
            if (m_nCurrentIndex >= m_nMaxCount)
            {
                m_nCurrentIndex = 0;
            }

            m_astrHistory[m_nCurrentIndex] = strItem;
        }

        #endregion
    }
}
