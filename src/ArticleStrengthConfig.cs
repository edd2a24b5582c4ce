/*
 * The ArticleStrength table: the article strengths, keyed by id.
 */
public class ArticleStrengthConfig : TableConfig<TableRow>
{
    public ArticleStrengthConfig() : base(CoreConst.DIR_XML_ARTICLE_STRENGTH)
    {
    }
}
