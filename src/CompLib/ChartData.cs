namespace CompLib
{
    /// <summary>
    /// 円グラフの1項目（構造体なので、1つの変数を詰め直して何度も追加できる）
    /// </summary>
    public struct CircularChartData
    {
        public string label;        // 凡例の名称
        public decimal num;         // 金額
    }

    /// <summary>
    /// 線グラフの1点
    /// </summary>
    public struct LineChartData
    {
        public string labelX;       // X軸のラベル
        public decimal num;         // 金額
    }
}
