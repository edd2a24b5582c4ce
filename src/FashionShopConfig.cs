/*
 * The fashion shop: the FashionShop table's offers (configs) and the FashionMaker table's fashions
 * that can be made (makeConfigs), each keyed by its fashion's goods id and joined with that goods
 * (GoodsAttr: sub_category is the slot, gender 1 men, 2 women, 0 both, somatotype the body type it
 * fits, 0 any). The sort lists hold them by sort_value, then id: configsSort every offer,
 * configsSort_m/_w those a man or a woman wears; the c lists a man's (the c..._w lists a woman's)
 * offers of each slot that no role owns alone (FashionExclusive), cExclusiveSort those a role owns;
 * the k lists the fashions to make the same way, by category: 0 all, 1 head, 2 clothes,
 * 3 trousers, 4 shoes, 5 back, 6 pendant, 7 suite, 8 exclusive. A fashion to make shows a red dot
 * until its category is read, for this session.
 */
using System.Collections.Generic;
using telnorix.proto.config;
using UnityEngine;

public class FashionShopConfigItem : telnorix.proto.config.FashionShopConfig
{
    public GoodsAttrConfig goods;
}

public class FashionShopConfig : ConfigBase
{
    private const uint MAN = 1;
    private const uint WOMAN = 2;

    public Dictionary<uint, FashionShopConfigItem> configs = new Dictionary<uint, FashionShopConfigItem>();
    public List<FashionShopConfigItem> configsSort, configsSort_m, configsSort_w;
    public List<FashionShopConfigItem> cAllSort, cHeadSort, cClothesSort, cTrouserseSort, cShoesSort, cBackSort, cSuiteSort, cPendant;
    public List<FashionShopConfigItem> cAllSort_w, cHeadSort_w, cClothesSort_w, cTrouserseSort_w, cShoesSort_w, cBackSort_w, cSuiteSort_w, cPendant_w;
    public List<FashionShopConfigItem> cExclusiveSort;
    public Dictionary<uint, FashionShopConfigItem> makeConfigs = new Dictionary<uint, FashionShopConfigItem>();
    public List<FashionShopConfigItem> kAllSort, kHeadSort, kClothesSort, kTrouserseSort, kShoesSort, kBackSort, kPendant, kSuiteSort, kExclusiveSort;

    private HashSet<uint> exclusiveIds = new HashSet<uint>();
    private readonly HashSet<uint> readMakeIds = new HashSet<uint>();

    public FashionShopConfig()
    {
        RegisterFile("FashionShop", text => { configs = ReadItems("FashionShop", text); Sort(); });
        RegisterFile("FashionMaker", text => { makeConfigs = ReadItems("FashionMaker", text); Sort(); });
        RegisterFile("FashionExclusive", text =>
        {
            exclusiveIds = new HashSet<uint>();
            ReadTable("FashionExclusive", text, cells =>
            {
                string cell;
                uint id;
                if (cells.TryGetValue("fashion_id", out cell) && uint.TryParse(cell, out id)) exclusiveIds.Add(id);
            });
            Sort();
        });
        Sort();
    }

    private static Dictionary<uint, FashionShopConfigItem> ReadItems(string name, string text)
    {
        GoodsConfig goods = ConfigManager.Instance.GetConfig<GoodsConfig>();
        Dictionary<uint, FashionShopConfigItem> items = new Dictionary<uint, FashionShopConfigItem>();
        ReadTable(name, text, cells =>
        {
            FashionShopConfigItem item = FillRow<FashionShopConfigItem>(cells);
            item.goods = goods.GetgoodsAttrConfig(item.id) ?? new GoodsAttrConfig();
            items[item.id] = item;
        });
        return items;
    }

    private void Sort()
    {
        configsSort = new List<FashionShopConfigItem>(configs.Values);
        configsSort.Sort((a, b) => a.sort_value != b.sort_value ? a.sort_value.CompareTo(b.sort_value) : a.id.CompareTo(b.id));
        configsSort_m = configsSort.FindAll(item => item.goods.gender != WOMAN);
        configsSort_w = configsSort.FindAll(item => item.goods.gender != MAN);
        List<FashionShopConfigItem>[] c = ByCategory(configsSort_m), w = ByCategory(configsSort_w);
        cAllSort = c[0]; cHeadSort = c[1]; cClothesSort = c[2]; cTrouserseSort = c[3]; cShoesSort = c[4]; cBackSort = c[5]; cPendant = c[6]; cSuiteSort = c[7];
        cAllSort_w = w[0]; cHeadSort_w = w[1]; cClothesSort_w = w[2]; cTrouserseSort_w = w[3]; cShoesSort_w = w[4]; cBackSort_w = w[5]; cPendant_w = w[6]; cSuiteSort_w = w[7];
        cExclusiveSort = ByCategory(configsSort)[8];
        List<FashionShopConfigItem> made = new List<FashionShopConfigItem>(makeConfigs.Values);
        made.Sort((a, b) => a.id.CompareTo(b.id));
        List<FashionShopConfigItem>[] k = ByCategory(made);
        kAllSort = k[0]; kHeadSort = k[1]; kClothesSort = k[2]; kTrouserseSort = k[3]; kShoesSort = k[4]; kBackSort = k[5]; kPendant = k[6]; kSuiteSort = k[7]; kExclusiveSort = k[8];
    }

    /// <summary>The items by category: [0] all that no role owns alone, [1..7] those by slot, [8] the exclusive ones.</summary>
    private List<FashionShopConfigItem>[] ByCategory(List<FashionShopConfigItem> items)
    {
        List<FashionShopConfigItem>[] lists = new List<FashionShopConfigItem>[9];
        for (int i = 0; i < lists.Length; i++) lists[i] = new List<FashionShopConfigItem>();
        foreach (FashionShopConfigItem item in items)
        {
            if (exclusiveIds.Contains(item.id))
            {
                lists[8].Add(item);
                continue;
            }
            lists[0].Add(item);
            uint slot;
            if (uint.TryParse(item.goods.sub_category, out slot) && slot >= 1 && slot <= 7) lists[slot].Add(item);
        }
        return lists;
    }

    private static FashionShopConfigItem Find(Dictionary<uint, FashionShopConfigItem> items, string name, uint id)
    {
        FashionShopConfigItem item;
        if (!items.TryGetValue(id, out item))
            Debug.LogWarningFormat("配置文件{0}中没有id为{1}的数据", name, id);
        return item;
    }

    public FashionShopConfigItem GetConfig(uint id)
    {
        CheckState();
        return Find(configs, "FashionShop", id);
    }

    public FashionShopConfigItem GetMakeConfig(uint id)
    {
        CheckState();
        return Find(makeConfigs, "FashionMaker", id);
    }

    /// <summary>The items of the list that fit the body type.</summary>
    public List<FashionShopConfigItem> GetFashionSortBySomatotype(List<FashionShopConfigItem> list, uint somatotype)
    {
        return list.FindAll(item => item.goods.somatotype == 0 || item.goods.somatotype == somatotype);
    }

    /// <summary>The fashions to make of a category (0 all ... 8 exclusive); empty for an unknown one.</summary>
    public List<FashionShopConfigItem> GetMakeFashionListByCategory(uint category)
    {
        CheckState();
        List<FashionShopConfigItem>[] lists = { kAllSort, kHeadSort, kClothesSort, kTrouserseSort, kShoesSort, kBackSort, kPendant, kSuiteSort, kExclusiveSort };
        return category < lists.Length ? lists[category] : new List<FashionShopConfigItem>();
    }

    /// <summary>Whether the category holds a fashion to make, for a man or a woman, that is not read yet.</summary>
    public bool HasMakeFashionRedot(bool isMan, uint category)
    {
        uint other = isMan ? WOMAN : MAN;
        return GetMakeFashionListByCategory(category).Exists(item => item.goods.gender != other && !readMakeIds.Contains(item.id));
    }

    public void SetReadTagByCategory(uint category)
    {
        foreach (FashionShopConfigItem item in GetMakeFashionListByCategory(category)) readMakeIds.Add(item.id);
    }
}
