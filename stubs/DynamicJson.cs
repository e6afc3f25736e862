// スタブ: Codeplex.Data.DynamicJson（外部ライブラリ DynamicJson）の代替。
// このプログラムが呼び出す分（new DynamicJson()、メンバーの設定・取得、ToString() による JSON 化、
// DynamicJson.Parse）だけを持ち、JSON の処理は Newtonsoft.Json に任せる。
using System.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Codeplex.Data
{
    public class DynamicJson : DynamicObject
    {
        private readonly JToken token;

        public DynamicJson()
            : this(new JObject())
        {
        }

        private DynamicJson(JToken token)
        {
            this.token = token;
        }

        public static dynamic Parse(string json)
        {
            return wrap(JToken.Parse(json));
        }

        private static object wrap(JToken value)
        {
            JValue jValue = value as JValue;
            // Integer JSON numbers come back as long in this stub, unlike DynamicJson, which
            // returns every number as double.
            return jValue != null ? jValue.Value : new DynamicJson(value);
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            JToken value = token[binder.Name];
            result = value == null ? null : wrap(value);
            return value != null;
        }

        public override bool TrySetMember(SetMemberBinder binder, object value)
        {
            DynamicJson json = value as DynamicJson;
            token[binder.Name] = json != null ? json.token : JToken.FromObject(value);
            return true;
        }

        public override string ToString()
        {
            return token.ToString(Formatting.None);
        }
    }
}
